using Com.Braintreepayments.Api;
using GarlaVik.Shared.Droid.Braintree.Services.Braintree.Callbacks.Results;

namespace GarlaVik.Shared.Droid.Braintree.Services.Braintree.Callbacks
{
    /// <summary>
    /// Ends the awaited browser switch only when PayPal could not start it; once started, the switch ends when
    /// the browser comes back to the app (the plug-in's OnSwitchCompletion).
    /// </summary>
    public class PayPalFlowStartedCallback<T> : Java.Lang.Object, IPayPalFlowStartedCallback
    {
        #region Fields

        private readonly TaskCompletionSource<IBraintreeCallbackResult<T>> _tcs;

        #endregion Fields

        #region Constructors

        public PayPalFlowStartedCallback(TaskCompletionSource<IBraintreeCallbackResult<T>> tcs)
        {
            _tcs = tcs;
        }

        #endregion Constructors

        #region IPayPalFlowStartedCallback

        public void OnResult(Java.Lang.Exception p0)
        {
            if (p0 is not null)
            {
                _tcs.TrySetException(p0);
            }
        }

        #endregion IPayPalFlowStartedCallback
    }
}
