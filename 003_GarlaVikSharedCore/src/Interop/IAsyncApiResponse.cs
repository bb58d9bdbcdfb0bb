namespace GarlaVik.Shared.Core.Interop
{
    /// <summary>
    /// Interface <c>IAsyncApiResponse</c>
    /// Outcome of an asynchronous API call: whether it succeeded and, if not, why.
    /// </summary>
    public interface IAsyncApiResponse
    {
        bool Success { get; }

        int ErrorCode { get; }

        string ErrorMessage { get; }

        /// <summary>
        /// Method <c>IsSuccess</c>
        /// </summary>
        /// <returns>"true" if the call succeeded; otherwise, "false".</returns>
        bool IsSuccess();
    }
}
