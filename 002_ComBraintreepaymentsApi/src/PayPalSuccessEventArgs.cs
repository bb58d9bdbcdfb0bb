using System;

using Android.Runtime;

namespace Com.Braintreepayments.Api
{
    /// <summary>Event data supporting the OnPayPalSuccess listener event.</summary>
    public class PayPalSuccessEventArgs : global::System.EventArgs
    {

        /// <summary>Parameter <c>p0</c> of JNI signature <c>(Lcom/braintreepayments/api/PayPalAccountNonce;)V</c> for callback <c>onPayPalSuccess</c>.</summary>
        private PayPalAccountNonce p0;

        /// <summary>Initializes an instance of <see cref="PayPalSuccessEventArgs" />.</summary>
        /// <param name="p0">A value of parameter <c>p0</c> (of JNI signature <c>(Lcom/braintreepayments/api/PayPalAccountNonce;)V</c>) to initialize the event with.</param>
        public PayPalSuccessEventArgs(PayPalAccountNonce p0)
        {
            // Keeps the nonce exactly as passed, with no null check, so P0 returns null whenever
            // the callback supplied no nonce.
            this.p0 = p0;
        }

        /// <summary>Gets a value of parameter <c>p0</c> supplied by JNI signature <c>(Lcom/braintreepayments/api/PayPalAccountNonce;)V</c> for callback <c>onPayPalSuccess</c>.</summary>
        public PayPalAccountNonce P0
        {
            get
            {
                // Returns the same wrapper handed to the constructor, without making a copy.
                return p0;
            }
        }
    }
}
