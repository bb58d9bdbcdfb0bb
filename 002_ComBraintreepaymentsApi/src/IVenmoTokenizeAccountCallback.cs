/*
 * Exposes a Java result callback to .NET: when Java invokes onResult, a managed implementation
 * receives the Java exception argument as a Java.Lang.Exception.
 */
using System;

namespace Com.Braintreepayments.Api {

	[global::Android.Runtime.Register ("com/braintreepayments/api/VenmoTokenizeAccountCallback", "", "Com.Braintreepayments.Api.IVenmoTokenizeAccountCallbackInvoker")]
	public interface IVenmoTokenizeAccountCallback : global::Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Signature (Ljava/lang/Exception;)V: one exception argument and a void return.
		/// </summary>
		[global::Android.Runtime.Register ("onResult", "(Ljava/lang/Exception;)V", "GetOnResult_Ljava_lang_Exception_Handler:Com.Braintreepayments.Api.IVenmoTokenizeAccountCallbackInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void OnResult (global::Java.Lang.Exception p0);

	}
}
