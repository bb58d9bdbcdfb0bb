// Stand-in for the Braintree Android SDK (billing service, not rebuilt): VenmoAccountNonce (Venmo is not available
// in this stand-in, so none is ever made).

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

        /// <summary>
        /// Never set in this stub, so always null; the SDK fills these from the account.
        /// </summary>
        public string? Email { get; }

        public string? FirstName { get; }

        public string? LastName { get; }

        public string? Username { get; }
    }
}
