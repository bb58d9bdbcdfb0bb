// Stand-in for the Braintree Android SDK (billing service, not rebuilt): VenmoRequest (Venmo is not available in this
// stand-in, so the request is never sent).

using Android.Runtime;

namespace Com.Braintreepayments.Api
{
    /// <summary>
    /// The constructor ignores paymentMethodUsage here, unlike the SDK, which keeps it.
    /// </summary>
    [Register("com/braintreepayments/api/VenmoRequest", DoNotGenerateAcw = true)]
    public class VenmoRequest : Java.Lang.Object
    {
        /// <param name="paymentMethodUsage">An <see cref="IVenmoPaymentMethodUsage"/> value.</param>
        public VenmoRequest(int paymentMethodUsage)
        {
        }

        public bool ShouldVault { get; set; }
    }
}
