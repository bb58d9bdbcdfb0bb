/*
 * Binds a Java callback that gives managed code a PaymentMethodNonce and a Java exception
 * together.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Braintreepayments.Api
{
	[Register ("com/braintreepayments/api/GooglePayOnActivityResultCallback", "", "Com.Braintreepayments.Api.IGooglePayOnActivityResultCallbackInvoker")]
	public interface IGooglePayOnActivityResultCallback : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// The descriptor is identical to IDeletePaymentMethodNonceCallback.OnResult; only the
		/// registered Java interface and the invoker differ.
		/// </summary>
		[Register ("onResult", "(Lcom/braintreepayments/api/PaymentMethodNonce;Ljava/lang/Exception;)V", "GetOnResult_Lcom_braintreepayments_api_PaymentMethodNonce_Ljava_lang_Exception_Handler:Com.Braintreepayments.Api.IGooglePayOnActivityResultCallbackInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void OnResult (PaymentMethodNonce p0, Java.Lang.Exception p1);
	}
}
