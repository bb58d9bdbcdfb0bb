// Stand-in for the Braintree Android SDK (billing service, not rebuilt): UnionPayCapabilities (used as a type only).

using Android.Runtime;

namespace Com.Braintreepayments.Api
{
    [Register("com/braintreepayments/api/UnionPayCapabilities", DoNotGenerateAcw = true)]
    public class UnionPayCapabilities : Java.Lang.Object
    {
    }
}
