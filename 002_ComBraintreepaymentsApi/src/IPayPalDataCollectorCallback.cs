/*
 * Binds a Java callback that passes a string and a Java exception to managed code.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Braintreepayments.Api
{
	[Register ("com/braintreepayments/api/PayPalDataCollectorCallback", "", "Com.Braintreepayments.Api.IPayPalDataCollectorCallbackInvoker")]
	public interface IPayPalDataCollectorCallback : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// This shares its descriptor with IDataCollectorCallback.OnResult, yet the two are
		/// distinct Java interfaces and are not interchangeable.
		/// </summary>
		[Register ("onResult", "(Ljava/lang/String;Ljava/lang/Exception;)V", "GetOnResult_Ljava_lang_String_Ljava_lang_Exception_Handler:Com.Braintreepayments.Api.IPayPalDataCollectorCallbackInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void OnResult (string p0, Java.Lang.Exception p1);
	}
}
