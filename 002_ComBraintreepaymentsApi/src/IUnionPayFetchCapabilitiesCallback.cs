/*
 * Binds a Java callback that hands managed code a UnionPayCapabilities object and a Java exception
 * in one call.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Braintreepayments.Api
{
	[Register ("com/braintreepayments/api/UnionPayFetchCapabilitiesCallback", "", "Com.Braintreepayments.Api.IUnionPayFetchCapabilitiesCallbackInvoker")]
	public interface IUnionPayFetchCapabilitiesCallback : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// The connector string names the invoker handler that turns the Java onResult call into
		/// this managed call.
		/// </summary>
		[Register ("onResult", "(Lcom/braintreepayments/api/UnionPayCapabilities;Ljava/lang/Exception;)V", "GetOnResult_Lcom_braintreepayments_api_UnionPayCapabilities_Ljava_lang_Exception_Handler:Com.Braintreepayments.Api.IUnionPayFetchCapabilitiesCallbackInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void OnResult (UnionPayCapabilities p0, Java.Lang.Exception p1);
	}
}
