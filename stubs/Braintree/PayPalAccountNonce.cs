// Stand-in for the Braintree Android SDK (billing service, not rebuilt): PayPalAccountNonce. PayPal shares no payer
// details in this stand-in, so the names and the email stay empty.

using System;
using Android.Runtime;

namespace Com.Braintreepayments.Api
{
    [Register("com/braintreepayments/api/PayPalAccountNonce", DoNotGenerateAcw = true)]
    public class PayPalAccountNonce : PaymentMethodNonce
    {
        protected PayPalAccountNonce(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        internal PayPalAccountNonce(string nonce) : base(nonce)
        {
        }

        public string? Email { get; }

        public string? FirstName { get; }

        public string? LastName { get; }
    }
}
