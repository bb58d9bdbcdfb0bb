// Stand-in for the Braintree Android SDK (billing service, not rebuilt): UserCanceledException, the error of a flow
// that the buyer cancelled.

using Android.Runtime;

namespace Com.Braintreepayments.Api
{
    [Register("com/braintreepayments/api/UserCanceledException", DoNotGenerateAcw = true)]
    public class UserCanceledException : BraintreeException
    {
        public UserCanceledException(string message) : base(message)
        {
        }
    }
}
