using System;

using Android.Runtime;

namespace Com.Braintreepayments.Api
{
    /// <summary>Event data supporting the OnPayPalFailure listener event.</summary>
    public class PayPalFailureEventArgs : global::System.EventArgs
    {

        /// <summary>Parameter <c>p0</c> of JNI signature <c>(Ljava/lang/Exception;)V</c> for callback <c>onPayPalFailure</c>.</summary>
        private Java.Lang.Exception p0;

        /// <summary>Initializes an instance of <see cref="PayPalFailureEventArgs" />.</summary>
        /// <param name="p0">A value of parameter <c>p0</c> (of JNI signature <c>(Ljava/lang/Exception;)V</c>) to initialize the event with.</param>
        public PayPalFailureEventArgs(Java.Lang.Exception p0)
        {
            // Keeps the reference exactly as passed, with no null check, so P0 returns null
            // whenever the callback supplied no exception.
            this.p0 = p0;
        }

        /// <summary>Gets a value of parameter <c>p0</c> supplied by JNI signature <c>(Ljava/lang/Exception;)V</c> for callback <c>onPayPalFailure</c>.</summary>
        public Java.Lang.Exception P0
        {
            get
            {
                // Returns the same wrapper handed to the constructor; no copy is made.
                return p0;
            }
        }
    }
}
