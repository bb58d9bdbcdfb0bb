// Stand-in for the Braintree Android SDK (billing service, not rebuilt): Configuration, the merchant's gateway configuration.

using Android.Runtime;

namespace Com.Braintreepayments.Api
{
    [Register("com/braintreepayments/api/Configuration", DoNotGenerateAcw = true)]
    public class Configuration : Java.Lang.Object
    {
        /// <summary>
        /// Venmo is not offered to the merchants of this stand-in.
        /// </summary>
        public bool IsVenmoEnabled => false;
    }
}
