using Com.Braintreepayments.Api;
using GarlaVik.Shared.Droid.Braintree.Services.Braintree.Callbacks.Results;

namespace GarlaVik.Shared.Droid.Braintree.Services.Braintree.Callbacks
{
    /// <summary>
    /// Ends the awaited switch to the Venmo app only when Venmo could not start it; once started, the switch ends
    /// with the Venmo app's activity result (the plug-in's OnSwitchCompletion).
    /// </summary>
    public class VenmoTokenizeAccountCallback<T> : Java.Lang.Object, IVenmoTokenizeAccountCallback
    {
        #region Fields

        private readonly TaskCompletionSource<IBraintreeCallbackResult<T>> _tcs;

        #endregion Fields

        #region Constructors

        public VenmoTokenizeAccountCallback(TaskCompletionSource<IBraintreeCallbackResult<T>> tcs)
        {
            _tcs = tcs;
        }

        #endregion Constructors

        #region IVenmoTokenizeAccountCallback

        public void OnResult(Java.Lang.Exception p0)
        {
            if (p0 is not null)
            {
                _tcs.TrySetException(p0);
            }
        }

        #endregion IVenmoTokenizeAccountCallback
    }
}
