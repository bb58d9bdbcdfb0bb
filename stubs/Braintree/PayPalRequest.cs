// Stand-in for the Braintree Android SDK (billing service, not rebuilt): PayPalRequest.

using System;
using Android.Runtime;

namespace Com.Braintreepayments.Api
{
    [Register("com/braintreepayments/api/PayPalRequest", DoNotGenerateAcw = true)]
    public abstract class PayPalRequest : Java.Lang.Object
    {
        protected PayPalRequest(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The locale of PayPal's approval page.
        /// </summary>
        public string? LocaleCode { get; set; }
    }
}
