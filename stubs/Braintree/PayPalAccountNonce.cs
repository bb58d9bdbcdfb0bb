// Stand-in for the Braintree Android SDK (billing service, not rebuilt): PayPalAccountNonce.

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
    }
}
