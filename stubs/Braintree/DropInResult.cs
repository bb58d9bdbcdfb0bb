// Stand-in for the Braintree Android SDK (billing service, not rebuilt): DropInResult (used as a type only).

using Android.Runtime;

namespace Com.Braintreepayments.Api
{
    [Register("com/braintreepayments/api/DropInResult", DoNotGenerateAcw = true)]
    public class DropInResult : Java.Lang.Object
    {
    }
}
