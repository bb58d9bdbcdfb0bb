// Stand-in for the Braintree Android SDK (billing service, not rebuilt): Configuration (used as a type only).

using Android.Runtime;

namespace Com.Braintreepayments.Api
{
    [Register("com/braintreepayments/api/Configuration", DoNotGenerateAcw = true)]
    public class Configuration : Java.Lang.Object
    {
    }
}
