/*
 * Wraps a Java AndroidX fragment that also listens for card-form field focus and form submission,
 * and relays those events in both directions. Each of its three Java methods has a managed wrapper
 * that forwards calls to Java. A cached delegate and a static n_ entry point let Java calls on
 * managed subclasses reach their overrides. Focus and submit arrive as listener callbacks.
 * sendAnalyticsEvent is protected, so from managed code only the fragment and its subclasses can
 * invoke it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='CardDetailsFragment']"
	[global::Android.Runtime.Register ("com/braintreepayments/api/CardDetailsFragment", DoNotGenerateAcw=true)]
	public class CardDetailsFragment : global::AndroidX.Fragment.App.Fragment, global::Com.Braintreepayments.Cardform.IOnCardFormFieldFocusedListener, global::Com.Braintreepayments.Cardform.IOnCardFormSubmitListener
	{

		/// <summary>
		/// Ties this wrapper to the Java fragment class. The constructor, all three Java method
		/// calls and the threshold properties look up their JNI class handle here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/CardDetailsFragment", typeof (CardDetailsFragment));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {  return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java fragment. The runtime calls it when a Java reference to this
		/// class, such as a listener target, must appear as a managed object.
		/// </summary>
		protected CardDetailsFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='CardDetailsFragment']/constructor[@name='CardDetailsFragment' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CardDetailsFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the Java fragment already exists, so that constructing the
			// managed peer of a Java-created fragment does not allocate a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Uses the no-argument Java constructor signature with no argument array. The new
			// local reference becomes this peer's handle before construction finishes.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Holds the delegate for Java's onCardFormFieldFocused. The static field keeps it from
		/// being collected while Java holds the native function pointer.
		/// </summary>
		static Delegate? cb_onCardFormFieldFocused_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetOnCardFormFieldFocused_Landroid_view_View_Handler ()
		{
			// Created only once; later requests return the same cached delegate.
			if (cb_onCardFormFieldFocused_Landroid_view_View_ == null)
				cb_onCardFormFieldFocused_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCardFormFieldFocused_Landroid_view_View_);
			return cb_onCardFormFieldFocused_Landroid_view_View_;
		}

		static void n_OnCardFormFieldFocused_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.CardDetailsFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The focused view arrives as a caller-owned local reference, so it is wrapped without
			// taking ownership. It is then passed to the virtual method, where an override can
			// react to the focus change.
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCardFormFieldFocused (view);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='CardDetailsFragment']/method[@name='onCardFormFieldFocused' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("onCardFormFieldFocused", "(Landroid/view/View;)V", "GetOnCardFormFieldFocused_Landroid_view_View_Handler")]
		public virtual unsafe void OnCardFormFieldFocused (global::Android.Views.View? view)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null view maps to IntPtr.Zero, which matches the nullable parameter.
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onCardFormFieldFocused.(Landroid/view/View;)V", this, __args);
			} finally {
				// Keeps the view alive until the Java call returns, so its handle stays valid for
				// that call.
				global::System.GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Caches the submit delegate. Submit carries no arguments, so the only native inputs are
		/// the environment and the target object.
		/// </summary>
		static Delegate? cb_onCardFormSubmit;
#pragma warning disable 0169
		static Delegate GetOnCardFormSubmitHandler ()
		{
			if (cb_onCardFormSubmit == null)
				cb_onCardFormSubmit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCardFormSubmit);
			return cb_onCardFormSubmit;
		}

		static void n_OnCardFormSubmit (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the Java fragment to its managed peer and calls the virtual
			// OnCardFormSubmit, so a subclass override handles the submit.
			global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.CardDetailsFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnCardFormSubmit ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='CardDetailsFragment']/method[@name='onCardFormSubmit' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onCardFormSubmit", "()V", "GetOnCardFormSubmitHandler")]
		public virtual unsafe void OnCardFormSubmit ()
		{
			// No arguments are needed, so null is passed in place of an argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onCardFormSubmit.()V", this, null);
		}

		/// <summary>
		/// Caches the delegate through which Java reaches a managed override of sendAnalyticsEvent.
		/// </summary>
		static Delegate? cb_sendAnalyticsEvent_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendAnalyticsEvent_Ljava_lang_String_Handler ()
		{
			if (cb_sendAnalyticsEvent_Ljava_lang_String_ == null)
				cb_sendAnalyticsEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendAnalyticsEvent_Ljava_lang_String_);
			return cb_sendAnalyticsEvent_Ljava_lang_String_;
		}

		static void n_SendAnalyticsEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.CardDetailsFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString turns the Java string into a managed string without deleting the caller's
			// reference. A Java null gives null, and the null-forgiving operator only silences the
			// compiler, since SendAnalyticsEvent accepts null.
			string? eventName = global::Android.Runtime.JNIEnv.GetString (native_eventName, JniHandleOwnership.DoNotTransfer);
			__this.SendAnalyticsEvent (eventName!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='CardDetailsFragment']/method[@name='sendAnalyticsEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("sendAnalyticsEvent", "(Ljava/lang/String;)V", "GetSendAnalyticsEvent_Ljava_lang_String_Handler")]
		protected virtual unsafe void SendAnalyticsEvent (string? eventName)
		{
			// NewString creates a new local reference holding the event name, and this method owns
			// it.
			IntPtr native_eventName = JNIEnv.NewString (eventName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_eventName);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendAnalyticsEvent.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deletes the local string reference in finally, so it is freed even if the Java
				// call throws. Otherwise repeated calls could use up the JNI local reference
				// table.
				JNIEnv.DeleteLocalRef (native_eventName);
			}
		}

	}
}
