/*
 * Exposes the Java validity-listener interface to .NET, so managed code receives the card form's
 * onCardFormValid callback.
 */
using System;

namespace Com.Braintreepayments.Cardform {

	[global::Android.Runtime.Register ("com/braintreepayments/cardform/OnCardFormValidListener", "", "Com.Braintreepayments.Cardform.IOnCardFormValidListenerInvoker")]
	public interface IOnCardFormValidListener : global::Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Signature (Z)V: the Java boolean argument arrives as a C# bool, with no return value.
		/// </summary>
		[global::Android.Runtime.Register ("onCardFormValid", "(Z)V", "GetOnCardFormValid_ZHandler:Com.Braintreepayments.Cardform.IOnCardFormValidListenerInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void OnCardFormValid (bool p0);

	}
}
