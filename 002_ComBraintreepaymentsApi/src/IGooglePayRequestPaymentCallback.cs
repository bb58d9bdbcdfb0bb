/*
 * Binds a Java callback whose only argument is a Java exception.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Braintreepayments.Api
{
	[Register ("com/braintreepayments/api/GooglePayRequestPaymentCallback", "", "Com.Braintreepayments.Api.IGooglePayRequestPaymentCallbackInvoker")]
	public interface IGooglePayRequestPaymentCallback : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// No result object is passed, so the call itself and the exception argument are all the
		/// implementer receives.
		/// </summary>
		[Register ("onResult", "(Ljava/lang/Exception;)V", "GetOnResult_Ljava_lang_Exception_Handler:Com.Braintreepayments.Api.IGooglePayRequestPaymentCallbackInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void OnResult (Java.Lang.Exception p0);
	}
}
