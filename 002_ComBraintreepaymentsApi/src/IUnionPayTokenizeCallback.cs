/*
 * Binds a Java callback that passes a CardNonce and a Java exception to managed code.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Braintreepayments.Api
{
	[Register ("com/braintreepayments/api/UnionPayTokenizeCallback", "", "Com.Braintreepayments.Api.IUnionPayTokenizeCallbackInvoker")]
	public interface IUnionPayTokenizeCallback : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Same descriptor as ICardTokenizeCallback.OnResult, yet bound to a separate Java
		/// interface with its own invoker.
		/// </summary>
		[Register ("onResult", "(Lcom/braintreepayments/api/CardNonce;Ljava/lang/Exception;)V", "GetOnResult_Lcom_braintreepayments_api_CardNonce_Ljava_lang_Exception_Handler:Com.Braintreepayments.Api.IUnionPayTokenizeCallbackInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void OnResult (CardNonce p0, Java.Lang.Exception p1);
	}
}
