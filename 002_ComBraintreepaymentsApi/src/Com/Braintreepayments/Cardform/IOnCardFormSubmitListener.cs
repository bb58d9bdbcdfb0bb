/*
 * Exposes the Java submit-listener interface to .NET, so a managed implementation is called when
 * Java invokes onCardFormSubmit.
 */
using System;

namespace Com.Braintreepayments.Cardform {

	[global::Android.Runtime.Register ("com/braintreepayments/cardform/OnCardFormSubmitListener", "", "Com.Braintreepayments.Cardform.IOnCardFormSubmitListenerInvoker")]
	public interface IOnCardFormSubmitListener : global::Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Signature ()V: no arguments and no return value.
		/// </summary>
		[global::Android.Runtime.Register ("onCardFormSubmit", "()V", "GetOnCardFormSubmitHandler:Com.Braintreepayments.Cardform.IOnCardFormSubmitListenerInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void OnCardFormSubmit ();

	}
}
