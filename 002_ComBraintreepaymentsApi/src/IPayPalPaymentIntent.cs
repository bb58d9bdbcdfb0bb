/*
 * Mirrors a Java annotation whose string constants, bound to Java fields by name, hold the
 * lowercase values authorize, order and sale.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang.Annotation;
using System;

namespace Com.Braintreepayments.Api
{
	[Register ("com/braintreepayments/api/PayPalPaymentIntent", "", "Com.Braintreepayments.Api.IPayPalPaymentIntentInvoker")]
	public interface IPayPalPaymentIntent : IAnnotation, IJavaObject, IDisposable, IJavaPeerable {
		[Register ("AUTHORIZE")]
		public const string Authorize = "authorize";
		[Register ("ORDER")]
		public const string Order = "order";
		[Register ("SALE")]
		public const string Sale = "sale";
	}
}
