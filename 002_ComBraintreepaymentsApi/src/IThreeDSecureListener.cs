/*
 * Binds a Java listener with two entry points: one receiving a Java exception on failure and one
 * receiving a ThreeDSecureResult on success.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Braintreepayments.Api
{
	[Register ("com/braintreepayments/api/ThreeDSecureListener", "", "Com.Braintreepayments.Api.IThreeDSecureListenerInvoker")]
	public interface IThreeDSecureListener : IJavaObject, IDisposable, IJavaPeerable {
		[Register ("onThreeDSecureFailure", "(Ljava/lang/Exception;)V", "GetOnThreeDSecureFailure_Ljava_lang_Exception_Handler:Com.Braintreepayments.Api.IThreeDSecureListenerInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void OnThreeDSecureFailure (Java.Lang.Exception p0);

		/// <summary>
		/// IThreeDSecureResultCallback carries the same ThreeDSecureResult type, but it pairs that
		/// result with an exception in a single method instead.
		/// </summary>
		[Register ("onThreeDSecureSuccess", "(Lcom/braintreepayments/api/ThreeDSecureResult;)V", "GetOnThreeDSecureSuccess_Lcom_braintreepayments_api_ThreeDSecureResult_Handler:Com.Braintreepayments.Api.IThreeDSecureListenerInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void OnThreeDSecureSuccess (ThreeDSecureResult p0);
	}
}
