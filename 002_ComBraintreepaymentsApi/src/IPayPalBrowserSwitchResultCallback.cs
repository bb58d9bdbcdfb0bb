/*
 * Binds a Java callback that delivers a PayPalAccountNonce and a Java exception to managed code in
 * one call.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Braintreepayments.Api
{
	[Register ("com/braintreepayments/api/PayPalBrowserSwitchResultCallback", "", "Com.Braintreepayments.Api.IPayPalBrowserSwitchResultCallbackInvoker")]
	public interface IPayPalBrowserSwitchResultCallback : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// IPayPalListener.OnPayPalSuccess receives the same nonce type, but there the failure has
		/// its own method.
		/// </summary>
		[Register ("onResult", "(Lcom/braintreepayments/api/PayPalAccountNonce;Ljava/lang/Exception;)V", "GetOnResult_Lcom_braintreepayments_api_PayPalAccountNonce_Ljava_lang_Exception_Handler:Com.Braintreepayments.Api.IPayPalBrowserSwitchResultCallbackInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void OnResult (PayPalAccountNonce p0, Java.Lang.Exception p1);
	}
}
