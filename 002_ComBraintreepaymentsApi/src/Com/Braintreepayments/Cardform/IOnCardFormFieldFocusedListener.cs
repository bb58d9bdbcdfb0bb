/*
 * Exposes a Java listener interface to .NET, so a managed class implementing it can receive the
 * card form's field-focused callback from Java.
 */
using System;

namespace Com.Braintreepayments.Cardform {

	[global::Android.Runtime.Register ("com/braintreepayments/cardform/OnCardFormFieldFocusedListener", "", "Com.Braintreepayments.Cardform.IOnCardFormFieldFocusedListenerInvoker")]
	public interface IOnCardFormFieldFocusedListener : global::Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The JNI signature takes an android.view.View and returns void; the parameter is
		/// nullable.
		/// </summary>
		[global::Android.Runtime.Register ("onCardFormFieldFocused", "(Landroid/view/View;)V", "GetOnCardFormFieldFocused_Landroid_view_View_Handler:Com.Braintreepayments.Cardform.IOnCardFormFieldFocusedListenerInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void OnCardFormFieldFocused (global::Android.Views.View? p0);

	}
}
