/*
 * Binds a Java callback that hands managed code an HttpResponse object and a Java exception.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Braintreepayments.Api
{
	/// <summary>
	/// References compile with warning XAOBS001, the same warning used by IHttpResponseCallback,
	/// ITokenizeCallback and IAuthorizationCallback.
	/// </summary>
	[Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[Register ("com/braintreepayments/api/NetworkResponseCallback", "", "Com.Braintreepayments.Api.INetworkResponseCallbackInvoker")]
	public interface INetworkResponseCallback : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Unlike IHttpResponseCallback, which passes a bare string body, this passes a whole
		/// HttpResponse.
		/// </summary>
		[Register ("onResult", "(Lcom/braintreepayments/api/HttpResponse;Ljava/lang/Exception;)V", "GetOnResult_Lcom_braintreepayments_api_HttpResponse_Ljava_lang_Exception_Handler:Com.Braintreepayments.Api.INetworkResponseCallbackInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void OnResult (HttpResponse response, Java.Lang.Exception httpError);
	}
}
