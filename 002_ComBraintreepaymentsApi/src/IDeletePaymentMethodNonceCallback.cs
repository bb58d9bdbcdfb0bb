/*
 * Binds a Java callback whose single method receives a PaymentMethodNonce and a Java exception.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Braintreepayments.Api
{
	[Register ("com/braintreepayments/api/DeletePaymentMethodNonceCallback", "", "Com.Braintreepayments.Api.IDeletePaymentMethodNonceCallbackInvoker")]
	public interface IDeletePaymentMethodNonceCallback : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// This has the same descriptor shape as IGooglePayOnActivityResultCallback.OnResult, but
		/// it is registered to a different Java interface and invoker.
		/// </summary>
		[Register ("onResult", "(Lcom/braintreepayments/api/PaymentMethodNonce;Ljava/lang/Exception;)V", "GetOnResult_Lcom_braintreepayments_api_PaymentMethodNonce_Ljava_lang_Exception_Handler:Com.Braintreepayments.Api.IDeletePaymentMethodNonceCallbackInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void OnResult (PaymentMethodNonce p0, Java.Lang.Exception p1);
	}
}
