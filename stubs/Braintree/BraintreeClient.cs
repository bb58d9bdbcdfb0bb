// Stand-in for the Braintree Android SDK (billing service, not rebuilt): BraintreeClient (used as a type only).

using Android.Runtime;

namespace Com.Braintreepayments.Api
{
    [Register("com/braintreepayments/api/BraintreeClient", DoNotGenerateAcw = true)]
    public class BraintreeClient : Java.Lang.Object
    {
    }
}
