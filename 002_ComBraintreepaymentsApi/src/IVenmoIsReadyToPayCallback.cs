/*
 * Binds a Java callback that reports a boolean and a Java exception to managed code.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Braintreepayments.Api
{
	[Register ("com/braintreepayments/api/VenmoIsReadyToPayCallback", "", "Com.Braintreepayments.Api.IVenmoIsReadyToPayCallbackInvoker")]
	public interface IVenmoIsReadyToPayCallback : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Shares the (Z, Exception) descriptor with IGooglePayIsReadyToPayCallback.OnResult,
		/// returning void.
		/// </summary>
		[Register ("onResult", "(ZLjava/lang/Exception;)V", "GetOnResult_ZLjava_lang_Exception_Handler:Com.Braintreepayments.Api.IVenmoIsReadyToPayCallbackInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void OnResult (bool p0, Java.Lang.Exception p1);
	}
}
