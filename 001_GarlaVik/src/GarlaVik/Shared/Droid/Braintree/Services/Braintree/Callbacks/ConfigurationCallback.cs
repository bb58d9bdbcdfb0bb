/*
 * Turns the Braintree SDK's configuration callback into an awaitable result. The caller creates
 * the TaskCompletionSource, passes it in, hands this object to the SDK and awaits the task.
 * OnResult then completes the task with the configuration, or faults it with the SDK's exception.
 */
using Com.Braintreepayments.Api;
using GarlaVik.Shared.Droid.Braintree.Services.Braintree.Callbacks.Results;

namespace GarlaVik.Shared.Droid.Braintree.Services.Braintree.Callbacks
{
    /// <summary>
    /// Hands the merchant's Braintree configuration (or the error) to the awaiting plug-in.
    /// </summary>
    public class ConfigurationCallback : Java.Lang.Object, IConfigurationCallback
    {
        #region Fields

        private readonly TaskCompletionSource<IBraintreeCallbackResult<Configuration>> _tcs;

        #endregion Fields

        #region Constructors

        public ConfigurationCallback(TaskCompletionSource<IBraintreeCallbackResult<Configuration>> tcs)
        {
            _tcs = tcs;
        }

        #endregion Constructors

        #region IConfigurationCallback

        public void OnResult(Configuration configuration, Java.Lang.Exception error)
        {
            // An error takes precedence over the configuration. The Try methods leave an already
            // completed task as it is instead of throwing.
            if (error is not null)
            {
                _tcs.TrySetException(error);
            }
            else
            {
                _tcs.TrySetResult(new BraintreeCallbackResult<Configuration> { Payload = configuration });
            }
        }

        #endregion IConfigurationCallback
    }
}
