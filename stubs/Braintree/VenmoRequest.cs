// Stand-in for the Braintree Android SDK (billing service, not rebuilt): VenmoRequest (used as a type only).

using Android.Runtime;

namespace Com.Braintreepayments.Api
{
    [Register("com/braintreepayments/api/VenmoRequest", DoNotGenerateAcw = true)]
    public class VenmoRequest : Java.Lang.Object
    {
    }
}
