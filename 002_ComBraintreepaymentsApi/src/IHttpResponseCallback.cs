/*
 * Binds a Java callback that passes a response body string and an HTTP error exception to managed
 * code.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Braintreepayments.Api
{
	/// <summary>
	/// Marked obsolete with diagnostic XAOBS001, so each use warns unless that ID is suppressed.
	/// </summary>
	[Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[Register ("com/braintreepayments/api/HttpResponseCallback", "", "Com.Braintreepayments.Api.IHttpResponseCallbackInvoker")]
	public interface IHttpResponseCallback : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// The body arrives as a plain string, not as a parsed object.
		/// </summary>
		[Register ("onResult", "(Ljava/lang/String;Ljava/lang/Exception;)V", "GetOnResult_Ljava_lang_String_Ljava_lang_Exception_Handler:Com.Braintreepayments.Api.IHttpResponseCallbackInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void OnResult (string responseBody, Java.Lang.Exception httpError);
	}
}
