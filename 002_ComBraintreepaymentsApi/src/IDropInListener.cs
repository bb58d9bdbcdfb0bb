/*
 * Binds a Java listener with two entry points: one for a failure, carrying a Java exception, and
 * one for a success, carrying a DropInResult.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Braintreepayments.Api
{
	[Register ("com/braintreepayments/api/DropInListener", "", "Com.Braintreepayments.Api.IDropInListenerInvoker")]
	public interface IDropInListener : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Implementers must provide both methods, since this interface declares no default
		/// implementations.
		/// </summary>
		[Register ("onDropInFailure", "(Ljava/lang/Exception;)V", "GetOnDropInFailure_Ljava_lang_Exception_Handler:Com.Braintreepayments.Api.IDropInListenerInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void OnDropInFailure (Java.Lang.Exception p0);

		[Register ("onDropInSuccess", "(Lcom/braintreepayments/api/DropInResult;)V", "GetOnDropInSuccess_Lcom_braintreepayments_api_DropInResult_Handler:Com.Braintreepayments.Api.IDropInListenerInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void OnDropInSuccess (DropInResult p0);
	}
}
