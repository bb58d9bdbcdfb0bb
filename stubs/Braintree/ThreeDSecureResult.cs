// Stand-in for the Braintree Android SDK (billing service, not rebuilt): ThreeDSecureResult (used as a type only).

using Android.Runtime;

namespace Com.Braintreepayments.Api
{
    [Register("com/braintreepayments/api/ThreeDSecureResult", DoNotGenerateAcw = true)]
    public class ThreeDSecureResult : Java.Lang.Object
    {
    }
}
