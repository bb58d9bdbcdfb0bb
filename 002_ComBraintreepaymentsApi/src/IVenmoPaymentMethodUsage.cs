/*
 * Mirrors a Java annotation whose int constants, bound to Java fields by name, mark payment method
 * usage: 1 is single use and 2 is multi use.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang.Annotation;
using System;

namespace Com.Braintreepayments.Api
{
	[Register ("com/braintreepayments/api/VenmoPaymentMethodUsage", "", "Com.Braintreepayments.Api.IVenmoPaymentMethodUsageInvoker")]
	public interface IVenmoPaymentMethodUsage : IAnnotation, IJavaObject, IDisposable, IJavaPeerable {
		[Register ("MULTI_USE")]
		public const int MultiUse = 2;
		[Register ("SINGLE_USE")]
		public const int SingleUse = 1;
	}
}
