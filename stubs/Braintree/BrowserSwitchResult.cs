// Stand-in for the Braintree Android SDK (billing service, not rebuilt): BrowserSwitchResult (used as a type only).

using Android.Runtime;

namespace Com.Braintreepayments.Api
{
    [Register("com/braintreepayments/api/BrowserSwitchResult", DoNotGenerateAcw = true)]
    public class BrowserSwitchResult : Java.Lang.Object
    {
    }
}
