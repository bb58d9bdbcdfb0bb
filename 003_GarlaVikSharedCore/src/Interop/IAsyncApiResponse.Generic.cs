namespace GarlaVik.Shared.Core.Interop
{
    /// <summary>
    /// Interface <c>IAsyncApiResponse</c>
    /// Outcome of an asynchronous API call that carries a payload.
    /// </summary>
    /// <typeparam name="T">Type of the payload.</typeparam>
    public interface IAsyncApiResponse<T> : IAsyncApiResponse
    {
        T Payload { get; }
    }
}
