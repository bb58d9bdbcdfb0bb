/*
 * Turns the SDK's device-data callback into an awaitable result, through the TaskCompletionSource
 * the caller passes in. OnResult faults the task with the Java exception if one is given.
 * Otherwise it completes the task with the collected string, wrapped in a result object.
 */
using Com.Braintreepayments.Api;
using GarlaVik.Shared.Droid.Braintree.Services.Braintree.Callbacks.Results;

namespace GarlaVik.Shared.Droid.Braintree.Services.Braintree.Callbacks
{
    /// <summary>
    /// Hands the collected device data (or the error) to the awaiting plug-in.
    /// </summary>
    public class DataCollectorCallback : Java.Lang.Object, IDataCollectorCallback
    {
        #region Fields

        /// <summary>
        /// The result type is nullable, but every result OnResult sets is a new object; only its
        /// Payload may be null.
        /// </summary>
        private readonly TaskCompletionSource<IBraintreeCallbackResult<string>?> _tcs;

        #endregion Fields

        #region Constructors

        public DataCollectorCallback(TaskCompletionSource<IBraintreeCallbackResult<string>?> tcs)
        {
            _tcs = tcs;
        }

        #endregion Constructors

        #region IDataCollectorCallback

        public void OnResult(string p0, Java.Lang.Exception p1)
        {
            if (p1 is not null)
            {
                _tcs.TrySetException(p1);
            }
            else
            {
                _tcs.TrySetResult(new BraintreeCallbackResult<string> { Payload = p0 });
            }
        }

        #endregion IDataCollectorCallback
    }
}
