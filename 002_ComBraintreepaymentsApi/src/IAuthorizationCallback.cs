/*
 * Exposes a Java callback interface to .NET code so that a managed object can receive an
 * Authorization and a Java exception from the bound library.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Braintreepayments.Api
{
	/// <summary>
	/// Using this type raises compiler warning XAOBS001. Callers can suppress that warning by its
	/// ID.
	/// </summary>
	[Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[Register ("com/braintreepayments/api/AuthorizationCallback", "", "Com.Braintreepayments.Api.IAuthorizationCallbackInvoker")]
	public interface IAuthorizationCallback : IJavaObject, IDisposable, IJavaPeerable {
		[Register ("onAuthorizationResult", "(Lcom/braintreepayments/api/Authorization;Ljava/lang/Exception;)V", "GetOnAuthorizationResult_Lcom_braintreepayments_api_Authorization_Ljava_lang_Exception_Handler:Com.Braintreepayments.Api.IAuthorizationCallbackInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void OnAuthorizationResult (Authorization authorization, Java.Lang.Exception error);
	}
}
