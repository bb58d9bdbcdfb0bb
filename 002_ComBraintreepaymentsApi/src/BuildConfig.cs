/*
 * Exposes the Java library's build settings to managed code as literal constants and wraps the
 * Java BuildConfig class as a managed peer. Reading a constant never crosses into Java, because
 * each value is compiled into the caller. Only constructing an instance or using the peer members
 * touches the JNI class handle held in _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/braintreepayments/api/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='BuildConfig']/field[@name='DEVELOPMENT_URL']"
		[Register ("DEVELOPMENT_URL")]
		public const string DevelopmentUrl = "http://10.0.2.2:3000/";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = "com.braintreepayments.api";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = "4.49.1";

		/// <summary>
		/// Binds this type to the Java class by its JNI name. Every class handle and member lookup
		/// below goes through this one static instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/BuildConfig", typeof (BuildConfig));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {  return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper declares, so calls from a managed subclass can be told apart
		/// from calls on this exact type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The runtime uses it when a Java reference has
		/// to be surfaced as this type, and transfer says whether the wrapper takes over that
		/// reference.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, as when Java built it and the
			// runtime is now creating its managed peer, so a second Java object must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance yields a local reference to the new Java object for GetType(),
			// which may be a managed subclass. SetHandle adopts that reference and takes ownership
			// of it. FinishCreateInstance then completes construction with the peer already
			// registered.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
