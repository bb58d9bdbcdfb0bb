/*
 * Binds a Java listener with a failure method that takes a Java exception and a success method
 * that takes a PayPalAccountNonce.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Braintreepayments.Api
{
	[Register ("com/braintreepayments/api/PayPalListener", "", "Com.Braintreepayments.Api.IPayPalListenerInvoker")]
	public interface IPayPalListener : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Both methods are abstract interface members, so a managed listener has to implement each
		/// one.
		/// </summary>
		[Register ("onPayPalFailure", "(Ljava/lang/Exception;)V", "GetOnPayPalFailure_Ljava_lang_Exception_Handler:Com.Braintreepayments.Api.IPayPalListenerInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void OnPayPalFailure (Java.Lang.Exception p0);

		[Register ("onPayPalSuccess", "(Lcom/braintreepayments/api/PayPalAccountNonce;)V", "GetOnPayPalSuccess_Lcom_braintreepayments_api_PayPalAccountNonce_Handler:Com.Braintreepayments.Api.IPayPalListenerInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void OnPayPalSuccess (PayPalAccountNonce p0);
	}
}
