// Stand-in for the Braintree Android SDK (billing service, not rebuilt): BinData (used as a type only).

using Android.Runtime;

namespace Com.Braintreepayments.Api
{
    [Register("com/braintreepayments/api/BinData", DoNotGenerateAcw = true)]
    public class BinData : Java.Lang.Object
    {
    }
}
