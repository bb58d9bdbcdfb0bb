// Stand-in for the Braintree Android SDK (billing service, not rebuilt): PaymentMethodNonce.

using System;
using Android.Runtime;

namespace Com.Braintreepayments.Api
{
    [Register("com/braintreepayments/api/PaymentMethodNonce", DoNotGenerateAcw = true)]
    public class PaymentMethodNonce : Java.Lang.Object
    {
        protected PaymentMethodNonce(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
