/*
 * Adds a typed payload to the basic call outcome. The copying constructor takes the success and
 * error details from another response but leaves Payload at its default, so the caller sets it
 * separately.
 */
namespace GarlaVik.Shared.Core.Interop
{
    /// <summary>
    /// Class <c>AsyncApiResponse</c>
    /// </summary>
    /// <typeparam name="T">Type of the payload.</typeparam>
    public class AsyncApiResponse<T> : AsyncApiResponse, IAsyncApiResponse<T>
    {
        #region Properties

        /// <inheritdoc/>
        public T Payload { get; set; }

        #endregion

        #region Constructors

        public AsyncApiResponse()
        {
        }

        /// <inheritdoc/>
        public AsyncApiResponse(IAsyncApiResponse other)
            : base(other)
        {
        }

        #endregion
    }
}
