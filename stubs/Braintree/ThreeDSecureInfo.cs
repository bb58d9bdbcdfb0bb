// Stand-in for the Braintree Android SDK (billing service, not rebuilt): ThreeDSecureInfo (used as a type only).

using Android.Runtime;

namespace Com.Braintreepayments.Api
{
    [Register("com/braintreepayments/api/ThreeDSecureInfo", DoNotGenerateAcw = true)]
    public class ThreeDSecureInfo : Java.Lang.Object
    {
    }
}
