// Stand-in for the Braintree Android SDK (billing service, not rebuilt): Authorization (used as a type only).

using Android.Runtime;

namespace Com.Braintreepayments.Api
{
    [Register("com/braintreepayments/api/Authorization", DoNotGenerateAcw = true)]
    public abstract class Authorization : Java.Lang.Object
    {
    }
}
