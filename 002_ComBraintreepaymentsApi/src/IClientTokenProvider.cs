/*
 * Binds a Java interface whose implementer supplies a client token asynchronously: GetClientToken
 * returns void and is given an IClientTokenCallback.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Braintreepayments.Api
{
	[Register ("com/braintreepayments/api/ClientTokenProvider", "", "Com.Braintreepayments.Api.IClientTokenProviderInvoker")]
	public interface IClientTokenProvider : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Answer through OnSuccess or OnFailure on the given callback.
		/// </summary>
		[Register ("getClientToken", "(Lcom/braintreepayments/api/ClientTokenCallback;)V", "GetGetClientToken_Lcom_braintreepayments_api_ClientTokenCallback_Handler:Com.Braintreepayments.Api.IClientTokenProviderInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void GetClientToken (IClientTokenCallback callback);
	}
}
