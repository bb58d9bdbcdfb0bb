// Stand-in for the Braintree Android SDK (billing service, not rebuilt): GooglePayCardNonce (Google Pay is not available
// in this stand-in, so none is ever made).

using System;
using Android.Runtime;

namespace Com.Braintreepayments.Api
{
    [Register("com/braintreepayments/api/GooglePayCardNonce", DoNotGenerateAcw = true)]
    public class GooglePayCardNonce : PaymentMethodNonce
    {
        protected GooglePayCardNonce(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public string? CardType { get; }

        public string? LastFour { get; }
    }
}
