// Stand-in for the Braintree Android SDK (billing service, not rebuilt): AuthenticationInsight (used as a type only).

using Android.Runtime;

namespace Com.Braintreepayments.Api
{
    [Register("com/braintreepayments/api/AuthenticationInsight", DoNotGenerateAcw = true)]
    public class AuthenticationInsight : Java.Lang.Object
    {
    }
}
