// Stand-in for the Braintree Android SDK (billing service, not rebuilt): ThreeDSecureRequest (used as a type only).

using Android.Runtime;

namespace Com.Braintreepayments.Api
{
    [Register("com/braintreepayments/api/ThreeDSecureRequest", DoNotGenerateAcw = true)]
    public class ThreeDSecureRequest : Java.Lang.Object
    {
    }
}
