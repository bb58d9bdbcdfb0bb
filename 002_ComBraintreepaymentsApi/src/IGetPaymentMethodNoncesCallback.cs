/*
 * Binds a Java callback that delivers a list of PaymentMethodNonce objects and a Java exception.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Braintreepayments.Api
{
	[Register ("com/braintreepayments/api/GetPaymentMethodNoncesCallback", "", "Com.Braintreepayments.Api.IGetPaymentMethodNoncesCallbackInvoker")]
	public interface IGetPaymentMethodNoncesCallback : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// On the managed side, the descriptor's java/util/List is exposed as a generic IList of
		/// PaymentMethodNonce.
		/// </summary>
		[Register ("onResult", "(Ljava/util/List;Ljava/lang/Exception;)V", "GetOnResult_Ljava_util_List_Ljava_lang_Exception_Handler:Com.Braintreepayments.Api.IGetPaymentMethodNoncesCallbackInvoker, Pelbenex.Payments.Mobile.Binding.Braintree.Droid")]
		void OnResult (System.Collections.Generic.IList<PaymentMethodNonce> p0, Java.Lang.Exception p1);
	}
}
