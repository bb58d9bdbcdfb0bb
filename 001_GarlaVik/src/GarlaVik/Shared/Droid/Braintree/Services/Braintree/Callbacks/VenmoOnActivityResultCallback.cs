/*
 * Delivers the outcome of the switch to the Venmo app, received through the activity result, to
 * the caller that awaits the TaskCompletionSource passed in. A non-null error faults the task.
 * Otherwise the task completes with the Venmo account nonce, which is wrapped as given, null
 * included.
 */
using Com.Braintreepayments.Api;
using GarlaVik.Shared.Droid.Braintree.Services.Braintree.Callbacks.Results;

namespace GarlaVik.Shared.Droid.Braintree.Services.Braintree.Callbacks
{
    /// <summary>
    /// Hands the Venmo account nonce (or the error) to the awaiting plug-in.
    /// </summary>
    public class VenmoOnActivityResultCallback : Java.Lang.Object, IVenmoOnActivityResultCallback
    {
        #region Fields

        private readonly TaskCompletionSource<IBraintreeCallbackResult<VenmoAccountNonce>> _tcs;

        #endregion Fields

        #region Constructors

        public VenmoOnActivityResultCallback(TaskCompletionSource<IBraintreeCallbackResult<VenmoAccountNonce>> tcs)
        {
            _tcs = tcs;
        }

        #endregion Constructors

        #region IVenmoOnActivityResultCallback

        public void OnResult(VenmoAccountNonce p0, Java.Lang.Exception p1)
        {
            if (p1 is not null)
            {
                // The Try methods keep a second call from throwing once the task is done.
                _tcs.TrySetException(p1);
            }
            else
            {
                _tcs.TrySetResult(new BraintreeCallbackResult<VenmoAccountNonce> { Payload = p0 });
            }
        }

        #endregion IVenmoOnActivityResultCallback
    }
}
