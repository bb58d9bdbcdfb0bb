// Stand-in for the Braintree Android SDK (billing service, not rebuilt): PaymentMethodNonce.

using System;
using Android.Runtime;

namespace Com.Braintreepayments.Api
{
    [Register("com/braintreepayments/api/PaymentMethodNonce", DoNotGenerateAcw = true)]
    public class PaymentMethodNonce : Java.Lang.Object
    {
        /// <summary>
        /// String stays null here, unlike the SDK.
        /// </summary>
        protected PaymentMethodNonce(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected PaymentMethodNonce(string nonce)
        {
            String = nonce;
        }

        /// <summary>
        /// The nonce that the merchant's server charges or vaults.
        /// </summary>
        public string? String { get; }
    }
}
