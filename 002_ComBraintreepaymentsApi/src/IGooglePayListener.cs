/*
 * Binds a Java listener with separate failure and success methods: failure receives a Java
 * exception, and success receives a PaymentMethodNonce.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Braintreepayments.Api
{
	[Register ("com/braintreepayments/api/GooglePayListener", "", "Com.Braintreepayments.Api.IGooglePayListenerInvoker")]
	public interface IGooglePayListener : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Registered to onGooglePayFailure. The connector string names the invoker type, its
		/// handler and the assembly that forward Java calls here.
		/// </summary>
		[Register ("onGooglePayFailure", "(Ljava/lang/Exception;)V", "GetOnGooglePayFailure_Ljava_lang_Exception_Handler:Com.Braintreepayments.Api.IGooglePayListenerInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void OnGooglePayFailure (Java.Lang.Exception p0);

		[Register ("onGooglePaySuccess", "(Lcom/braintreepayments/api/PaymentMethodNonce;)V", "GetOnGooglePaySuccess_Lcom_braintreepayments_api_PaymentMethodNonce_Handler:Com.Braintreepayments.Api.IGooglePayListenerInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void OnGooglePaySuccess (PaymentMethodNonce p0);
	}
}
