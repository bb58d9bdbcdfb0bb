/*
 * Binds a Java callback that delivers a Configuration object together with a Java exception to
 * managed code.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Braintreepayments.Api
{
	[Register ("com/braintreepayments/api/ConfigurationCallback", "", "Com.Braintreepayments.Api.IConfigurationCallbackInvoker")]
	public interface IConfigurationCallback : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// The JNI descriptor lists Configuration and then Exception, matching the managed
		/// parameter order, and returns void.
		/// </summary>
		[Register ("onResult", "(Lcom/braintreepayments/api/Configuration;Ljava/lang/Exception;)V", "GetOnResult_Lcom_braintreepayments_api_Configuration_Ljava_lang_Exception_Handler:Com.Braintreepayments.Api.IConfigurationCallbackInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void OnResult (Configuration configuration, Java.Lang.Exception error);
	}
}
