/*
 * Binds a Java callback that passes a raw JSON tokenization response and a Java exception to
 * managed code.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Braintreepayments.Api
{
	/// <summary>
	/// Flagged obsolete under XAOBS001, so references warn at compile time.
	/// </summary>
	[Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[Register ("com/braintreepayments/api/TokenizeCallback", "", "Com.Braintreepayments.Api.ITokenizeCallbackInvoker")]
	public interface ITokenizeCallback : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// The response arrives as an Org.Json.JSONObject, not as a typed nonce.
		/// </summary>
		[Register ("onResult", "(Lorg/json/JSONObject;Ljava/lang/Exception;)V", "GetOnResult_Lorg_json_JSONObject_Ljava_lang_Exception_Handler:Com.Braintreepayments.Api.ITokenizeCallbackInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void OnResult (Org.Json.JSONObject tokenizationResponse, Java.Lang.Exception exception);
	}
}
