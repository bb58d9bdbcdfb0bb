/*
 * Binds a Java callback that delivers a VenmoAccountNonce and a Java exception to managed code
 * together.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Braintreepayments.Api
{
	[Register ("com/braintreepayments/api/VenmoOnActivityResultCallback", "", "Com.Braintreepayments.Api.IVenmoOnActivityResultCallbackInvoker")]
	public interface IVenmoOnActivityResultCallback : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// The JNI descriptor names VenmoAccountNonce and then Exception and returns void, matching
		/// this managed signature.
		/// </summary>
		[Register ("onResult", "(Lcom/braintreepayments/api/VenmoAccountNonce;Ljava/lang/Exception;)V", "GetOnResult_Lcom_braintreepayments_api_VenmoAccountNonce_Ljava_lang_Exception_Handler:Com.Braintreepayments.Api.IVenmoOnActivityResultCallbackInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void OnResult (VenmoAccountNonce p0, Java.Lang.Exception p1);
	}
}
