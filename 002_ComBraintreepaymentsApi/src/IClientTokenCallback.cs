/*
 * Binds a Java callback with separate entry points: a failure that carries a Java exception, and a
 * success that carries a client token string.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Braintreepayments.Api
{
	[Register ("com/braintreepayments/api/ClientTokenCallback", "", "Com.Braintreepayments.Api.IClientTokenCallbackInvoker")]
	public interface IClientTokenCallback : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Java calls to onFailure reach this member through the handler named in the connector
		/// string.
		/// </summary>
		[Register ("onFailure", "(Ljava/lang/Exception;)V", "GetOnFailure_Ljava_lang_Exception_Handler:Com.Braintreepayments.Api.IClientTokenCallbackInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void OnFailure (Java.Lang.Exception error);

		[Register ("onSuccess", "(Ljava/lang/String;)V", "GetOnSuccess_Ljava_lang_String_Handler:Com.Braintreepayments.Api.IClientTokenCallbackInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void OnSuccess (string clientToken);
	}
}
