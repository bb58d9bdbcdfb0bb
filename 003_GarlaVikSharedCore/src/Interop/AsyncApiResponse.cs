#region Using Directives

using System;

#endregion

namespace GarlaVik.Shared.Core.Interop
{
    /// <summary>
    /// Class <c>AsyncApiResponse</c>
    /// </summary>
    public class AsyncApiResponse : IAsyncApiResponse
    {
        #region Properties

        /// <inheritdoc/>
        public bool Success { get; set; }

        /// <inheritdoc/>
        public int ErrorCode { get; set; }

        /// <inheritdoc/>
        public string ErrorMessage { get; set; }

        public Exception ErrorException { get; set; }

        #endregion

        #region Constructors

        public AsyncApiResponse()
        {
        }

        /// <summary>
        /// Copies the outcome (not the payload) of another response.
        /// </summary>
        /// <param name="other">The response to copy.</param>
        public AsyncApiResponse(IAsyncApiResponse other)
        {
            if (other != null)
            {
                Success = other.Success;
                ErrorCode = other.ErrorCode;
                ErrorMessage = other.ErrorMessage;
                ErrorException = (other as AsyncApiResponse)?.ErrorException;
            }
        }

        #endregion

        #region Methods

        /// <inheritdoc/>
        public bool IsSuccess() => Success;

        #endregion
    }
}
