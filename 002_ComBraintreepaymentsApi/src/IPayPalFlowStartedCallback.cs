/*
 * Binds a Java callback whose single method receives only a Java exception.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Braintreepayments.Api
{
	[Register ("com/braintreepayments/api/PayPalFlowStartedCallback", "", "Com.Braintreepayments.Api.IPayPalFlowStartedCallbackInvoker")]
	public interface IPayPalFlowStartedCallback : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Same descriptor as IGooglePayRequestPaymentCallback.OnResult, but registered to a
		/// different Java interface.
		/// </summary>
		[Register ("onResult", "(Ljava/lang/Exception;)V", "GetOnResult_Ljava_lang_Exception_Handler:Com.Braintreepayments.Api.IPayPalFlowStartedCallbackInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void OnResult (Java.Lang.Exception p0);
	}
}
