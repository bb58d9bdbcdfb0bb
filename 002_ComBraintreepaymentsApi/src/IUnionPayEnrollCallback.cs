/*
 * Binds a Java callback that delivers a UnionPayEnrollment and a Java exception to managed code.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Braintreepayments.Api
{
	[Register ("com/braintreepayments/api/UnionPayEnrollCallback", "", "Com.Braintreepayments.Api.IUnionPayEnrollCallbackInvoker")]
	public interface IUnionPayEnrollCallback : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// The descriptor lists UnionPayEnrollment before Exception, matching the managed parameter
		/// order.
		/// </summary>
		[Register ("onResult", "(Lcom/braintreepayments/api/UnionPayEnrollment;Ljava/lang/Exception;)V", "GetOnResult_Lcom_braintreepayments_api_UnionPayEnrollment_Ljava_lang_Exception_Handler:Com.Braintreepayments.Api.IUnionPayEnrollCallbackInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void OnResult (UnionPayEnrollment p0, Java.Lang.Exception p1);
	}
}
