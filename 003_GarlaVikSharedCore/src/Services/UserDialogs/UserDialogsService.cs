/*
 * Wraps Acr.UserDialogs for alerts, confirmations and typed action sheets. Alerts and
 * confirmations catch any exception and report it to the monitoring service with a flag saying
 * whether the call ran on the main thread. Action sheets show only labels and map the chosen label
 * back to its button object.
 */
using Acr.UserDialogs;
using Microsoft.Maui.ApplicationModel;
using GarlaVik.Shared.Core.Services.Monitoring;

namespace GarlaVik.Shared.Core.Services.UserDialogs
{
    internal sealed class UserDialogsService : ServiceBase, IUserDialogsService
    {
        protected Acr.UserDialogs.IUserDialogs UserDialogs { get; }
        protected IMonitoringService MonitoringService { get; }

        public UserDialogsService(Acr.UserDialogs.IUserDialogs userDialogs, IMonitoringService monitoringService)
        {
            UserDialogs = userDialogs;
            MonitoringService = monitoringService;
        }

        /// <summary>
        /// A failing alert is logged and then swallowed, so callers continue as if it had been
        /// shown.
        /// </summary>
        public async Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = null)
        {
            try
            {
                await UserDialogs.AlertAsync(message, title, okText, cancelToken);
            }
            catch(Exception ex)
            {
                await MonitoringService.TrackException(ex, new Dictionary<string, string>
                {
                    { "MainThread", MainThread.IsMainThread.ToString()}
                });
            }
        }

        /// <summary>
        /// Any exception leaves the result false, the same as the user cancelling.
        /// </summary>
        public async Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null, CancellationToken? cancelToken = null)
        {
            bool result = false;

            try
            {
                result = await UserDialogs.ConfirmAsync(message, title, okText, cancelText, cancelToken);
            }
            catch (Exception ex)
            {
                await MonitoringService.TrackException(ex, new Dictionary<string, string>
                {
                    { "MainThread", MainThread.IsMainThread.ToString()}
                });
            }

            return result;
        }

        /// <summary>
        /// Null or empty buttons return null without showing a sheet. This method has no try/catch,
        /// so dialog exceptions reach the caller.
        /// </summary>
        public async Task<ActionSheetButton<T>> ActionSheetAsync<T>(string title, string cancel, string destructive, CancellationToken? cancelToken, List<ActionSheetButton<T>> buttons)
            where T : new()
        {
            ActionSheetButton<T> result = null;

            if (buttons != null && buttons.Count > 0)
            {
                string[] buttonLabels = buttons.Select((arg) => arg.Label).ToArray();
                string selectedLabel = await UserDialogs.ActionSheetAsync(title, cancel, destructive, cancelToken, buttonLabels);

                // An empty selection, or "cancel" in any casing, yields null, so a button with
                // that label cannot be returned. Duplicate labels resolve to the first button.
                if (!string.IsNullOrEmpty(selectedLabel) && !selectedLabel.ToLower().Equals("cancel"))
                {
                    result = buttons.FirstOrDefault((arg) => selectedLabel.Equals(arg.Label));
                }
            }

            return result;
        }

    }

    public class ActionSheetButton<T>
    {
        public string Label { get; set; }

        public T Value { get; set; }
    }
}
