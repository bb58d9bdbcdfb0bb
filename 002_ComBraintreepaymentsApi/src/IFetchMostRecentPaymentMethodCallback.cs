/*
 * Binds a Java callback that hands managed code a DropInResult and a Java exception in a single
 * call.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Braintreepayments.Api
{
	[Register ("com/braintreepayments/api/FetchMostRecentPaymentMethodCallback", "", "Com.Braintreepayments.Api.IFetchMostRecentPaymentMethodCallbackInvoker")]
	public interface IFetchMostRecentPaymentMethodCallback : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Unlike IDropInListener, the result and the exception arrive together through one method
		/// rather than through two.
		/// </summary>
		[Register ("onResult", "(Lcom/braintreepayments/api/DropInResult;Ljava/lang/Exception;)V", "GetOnResult_Lcom_braintreepayments_api_DropInResult_Ljava_lang_Exception_Handler:Com.Braintreepayments.Api.IFetchMostRecentPaymentMethodCallbackInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void OnResult (DropInResult p0, Java.Lang.Exception p1);
	}
}
