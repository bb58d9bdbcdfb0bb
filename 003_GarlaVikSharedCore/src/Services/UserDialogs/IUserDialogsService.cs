using System.Threading.Tasks;
using System.Collections.Generic;
using System.Threading;

namespace GarlaVik.Shared.Core.Services.UserDialogs
{
    /// <summary>
    /// Interface <c>IUserDialogsService</c>
    /// </summary>
    public interface IUserDialogsService
    {
        /// <summary>
        /// Method <c>Alert</c>
        /// </summary>
        /// <param name="message"></param>
        /// <param name="title"></param>
        /// <param name="okText"></param>
        /// <param name="cancelToken"></param>
        /// <returns></returns>
        Task AlertAsync(string message, string? title = null, string? okText = null, CancellationToken? cancelToken = null);

        /// <summary>
        /// Method <c>Confirmation</c>
        /// </summary>
        /// <param name="message"></param>
        /// <param name="title"></param>
        /// <param name="okText"></param>
        /// <param name="cancelText"></param>
        /// <param name="cancelToken"></param>
        /// <returns></returns>
        Task<bool> ConfirmAsync(string message, string? title = null, string? okText = null, string? cancelText = null, CancellationToken? cancelToken = null);

        /// <summary>
        /// Method <c>ActionSheet</c>
        /// </summary>
        /// <param name="title"></param>
        /// <param name="cancel"></param>
        /// <param name="destructive"></param>
        /// <param name="cancelToken"></param>
        /// <param name="buttons"></param>
        /// <returns></returns>
        Task<ActionSheetButton<T>?> ActionSheetAsync<T>(string title, string? cancel, string? destructive, CancellationToken? cancelToken, List<ActionSheetButton<T>>? buttons) where T : new();
    }
}
