// Stand-in for the Braintree Android SDK (billing service, not rebuilt): DropInResult, the outcome of the Drop-in UI
// (which this stand-in does not show, so none is ever made).

using Android.Runtime;

namespace Com.Braintreepayments.Api
{
    [Register("com/braintreepayments/api/DropInResult", DoNotGenerateAcw = true)]
    public class DropInResult : Java.Lang.Object
    {
        public PaymentMethodNonce? PaymentMethodNonce { get; }
    }
}
