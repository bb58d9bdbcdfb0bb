/*
 * Mirrors a Java annotation whose int constants, bound to Java fields by name, mark a browser
 * switch outcome: 1 is success and 2 is canceled.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang.Annotation;
using System;

namespace Com.Braintreepayments.Api
{
	[Register ("com/braintreepayments/api/BrowserSwitchStatus", "", "Com.Braintreepayments.Api.IBrowserSwitchStatusInvoker")]
	public interface IBrowserSwitchStatus : IAnnotation, IJavaObject, IDisposable, IJavaPeerable {
		[Register ("CANCELED")]
		public const int Canceled = 2;
		[Register ("SUCCESS")]
		public const int Success = 1;
	}
}
