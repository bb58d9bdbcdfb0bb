/*
 * Binds a Java callback that hands managed code a ThreeDSecureResult and a Java exception
 * together.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Braintreepayments.Api
{
	[Register ("com/braintreepayments/api/ThreeDSecureResultCallback", "", "Com.Braintreepayments.Api.IThreeDSecureResultCallbackInvoker")]
	public interface IThreeDSecureResultCallback : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// By contrast, IThreeDSecureListener splits the same result type and the exception across
		/// two separate methods.
		/// </summary>
		[Register ("onResult", "(Lcom/braintreepayments/api/ThreeDSecureResult;Ljava/lang/Exception;)V", "GetOnResult_Lcom_braintreepayments_api_ThreeDSecureResult_Ljava_lang_Exception_Handler:Com.Braintreepayments.Api.IThreeDSecureResultCallbackInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void OnResult (ThreeDSecureResult p0, Java.Lang.Exception p1);
	}
}
