// Stand-in for the Braintree Android SDK (billing service, not rebuilt): Card (used as a type only).

using Android.Runtime;

namespace Com.Braintreepayments.Api
{
    [Register("com/braintreepayments/api/Card", DoNotGenerateAcw = true)]
    public class CardWrapper : Java.Lang.Object
    {
    }
}
