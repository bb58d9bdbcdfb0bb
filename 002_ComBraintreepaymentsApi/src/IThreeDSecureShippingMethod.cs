/*
 * Mirrors a Java annotation whose int constants, each tied to a Java field by name, number the
 * shipping methods from 1 to 6.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang.Annotation;
using System;

namespace Com.Braintreepayments.Api
{
	[Register ("com/braintreepayments/api/ThreeDSecureShippingMethod", "", "Com.Braintreepayments.Api.IThreeDSecureShippingMethodInvoker")]
	public interface IThreeDSecureShippingMethod : IAnnotation, IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Declaration order differs from value order; for example, SameDay is 1 and
		/// ElectronicDelivery is 5.
		/// </summary>
		[Register ("ELECTRONIC_DELIVERY")]
		public const int ElectronicDelivery = 5;
		[Register ("EXPEDITED")]
		public const int Expedited = 2;
		[Register ("GROUND")]
		public const int Ground = 4;
		[Register ("PRIORITY")]
		public const int Priority = 3;
		[Register ("SAME_DAY")]
		public const int SameDay = 1;
		[Register ("SHIP_TO_STORE")]
		public const int ShipToStore = 6;
	}
}
