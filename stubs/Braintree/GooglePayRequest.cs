// Stand-in for the Braintree Android SDK (billing service, not rebuilt): GooglePayRequest (used as a type only).

using Android.Runtime;

namespace Com.Braintreepayments.Api
{
    [Register("com/braintreepayments/api/GooglePayRequest", DoNotGenerateAcw = true)]
    public class GooglePayRequest : Java.Lang.Object
    {
    }
}
