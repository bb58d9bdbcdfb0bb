// Stand-in for the Braintree Android SDK (billing service, not rebuilt): VenmoAccountNonce.

using System;
using Android.Runtime;

namespace Com.Braintreepayments.Api
{
    [Register("com/braintreepayments/api/VenmoAccountNonce", DoNotGenerateAcw = true)]
    public class VenmoAccountNonce : PaymentMethodNonce
    {
        protected VenmoAccountNonce(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
