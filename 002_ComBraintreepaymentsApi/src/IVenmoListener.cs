/*
 * Binds a Java listener with a failure method that receives a Java exception and a success method
 * that receives a VenmoAccountNonce.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Braintreepayments.Api
{
	[Register ("com/braintreepayments/api/VenmoListener", "", "Com.Braintreepayments.Api.IVenmoListenerInvoker")]
	public interface IVenmoListener : IJavaObject, IDisposable, IJavaPeerable {
		[Register ("onVenmoFailure", "(Ljava/lang/Exception;)V", "GetOnVenmoFailure_Ljava_lang_Exception_Handler:Com.Braintreepayments.Api.IVenmoListenerInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void OnVenmoFailure (Java.Lang.Exception p0);

		/// <summary>
		/// IVenmoOnActivityResultCallback receives the same nonce type, but it combines that nonce
		/// with the exception in one method.
		/// </summary>
		[Register ("onVenmoSuccess", "(Lcom/braintreepayments/api/VenmoAccountNonce;)V", "GetOnVenmoSuccess_Lcom_braintreepayments_api_VenmoAccountNonce_Handler:Com.Braintreepayments.Api.IVenmoListenerInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void OnVenmoSuccess (VenmoAccountNonce p0);
	}
}
