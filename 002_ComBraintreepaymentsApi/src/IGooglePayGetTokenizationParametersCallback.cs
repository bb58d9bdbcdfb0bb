/*
 * Binds a Java callback that receives wallet tokenization parameters and a collection of integers,
 * with no exception argument.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Braintreepayments.Api
{
	[Register ("com/braintreepayments/api/GooglePayGetTokenizationParametersCallback", "", "Com.Braintreepayments.Api.IGooglePayGetTokenizationParametersCallbackInvoker")]
	public interface IGooglePayGetTokenizationParametersCallback : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// The descriptor's java/util/Collection becomes an ICollection of Java.Lang.Integer, so
		/// each element stays a boxed Java integer rather than a .NET int.
		/// </summary>
		[Register ("onResult", "(Lcom/google/android/gms/wallet/PaymentMethodTokenizationParameters;Ljava/util/Collection;)V", "GetOnResult_Lcom_google_android_gms_wallet_PaymentMethodTokenizationParameters_Ljava_util_Collection_Handler:Com.Braintreepayments.Api.IGooglePayGetTokenizationParametersCallbackInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void OnResult (Android.Gms.Wallet.PaymentMethodTokenizationParameters p0, System.Collections.Generic.ICollection<Java.Lang.Integer> p1);
	}
}
