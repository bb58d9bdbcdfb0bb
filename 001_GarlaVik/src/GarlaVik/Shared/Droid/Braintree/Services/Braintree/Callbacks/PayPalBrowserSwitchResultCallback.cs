/*
 * Delivers the outcome of the PayPal browser flow to the caller that awaits the
 * TaskCompletionSource passed in. On error the task faults with the Java exception, which the
 * Android binding makes a .NET exception, so the awaiting code sees a cancel as an exception
 * thrown from its await. Otherwise the task completes with the nonce wrapped in a result object.
 */
using Com.Braintreepayments.Api;
using GarlaVik.Shared.Droid.Braintree.Services.Braintree.Callbacks.Results;

namespace GarlaVik.Shared.Droid.Braintree.Services.Braintree.Callbacks
{
    /// <summary>
    /// Hands the PayPal account nonce of the approved billing agreement (or the error, e.g. a cancel) to the awaiting plug-in.
    /// </summary>
    public class PayPalBrowserSwitchResultCallback : Java.Lang.Object, IPayPalBrowserSwitchResultCallback
    {
        #region Fields

        private readonly TaskCompletionSource<IBraintreeCallbackResult<PayPalAccountNonce>> _tcs;

        #endregion Fields

        #region Constructors

        public PayPalBrowserSwitchResultCallback(TaskCompletionSource<IBraintreeCallbackResult<PayPalAccountNonce>> tcs)
        {
            _tcs = tcs;
        }

        #endregion Constructors

        #region IPayPalBrowserSwitchResultCallback

        public void OnResult(PayPalAccountNonce p0, Java.Lang.Exception p1)
        {
            if (p1 is not null)
            {
                _tcs.TrySetException(p1);
            }
            else
            {
                _tcs.TrySetResult(new BraintreeCallbackResult<PayPalAccountNonce> { Payload = p0 });
            }
        }

        #endregion IPayPalBrowserSwitchResultCallback
    }
}
