/*
 * Binds a Java callback that delivers a ThreeDSecureRequest, a string and a Java exception to
 * managed code in one call.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Braintreepayments.Api
{
	[Register ("com/braintreepayments/api/ThreeDSecurePrepareLookupCallback", "", "Com.Braintreepayments.Api.IThreeDSecurePrepareLookupCallbackInvoker")]
	public interface IThreeDSecurePrepareLookupCallback : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// This is the only three-argument callback among these bindings. The descriptor orders its
		/// arguments as request, String, Exception.
		/// </summary>
		[Register ("onResult", "(Lcom/braintreepayments/api/ThreeDSecureRequest;Ljava/lang/String;Ljava/lang/Exception;)V", "GetOnResult_Lcom_braintreepayments_api_ThreeDSecureRequest_Ljava_lang_String_Ljava_lang_Exception_Handler:Com.Braintreepayments.Api.IThreeDSecurePrepareLookupCallbackInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void OnResult (ThreeDSecureRequest p0, string p1, Java.Lang.Exception p2);
	}
}
