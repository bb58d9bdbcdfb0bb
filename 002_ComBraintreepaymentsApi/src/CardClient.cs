/*
 * Lets managed code ask the Java card client to tokenize a card, and lets Java reach managed
 * overrides of that request. A managed Tokenize call packs the card and callback handles and
 * invokes the Java tokenize method. When Java calls tokenize on an object whose class derives from
 * this one in managed code, the runtime uses the handler getter named in the Register attribute.
 * That getter supplies a delegate to n_Tokenize, which wraps the raw references and dispatches to
 * the virtual Tokenize. Tokenize returns void, and the callback object is simply passed along to
 * Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='CardClient']"
	[global::Android.Runtime.Register ("com/braintreepayments/api/CardClient", DoNotGenerateAcw=true)]
	public class CardClient : global::Java.Lang.Object
	{

		/// <summary>
		/// The single source of the JNI class handle and method lookups for CardClient. Every
		/// wrapper member in this class resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/CardClient", typeof (CardClient));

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
		/// Used by the runtime to wrap an existing Java CardClient. It is protected so that only
		/// subclasses and the runtime build peers this way.
		/// </summary>
		protected CardClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='CardClient']/constructor[@name='CardClient' and count(parameter)=1 and parameter[1][@type='com.braintreepayments.api.BraintreeClient']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/braintreepayments/api/BraintreeClient;)V", "")]
		public unsafe CardClient (global::Com.Braintreepayments.Api.BraintreeClient braintreeClient) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java object already exists, for example when Java
			// instantiated a managed subclass and the handle was set before this body ran.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null client becomes a Java null reference (IntPtr.Zero), and nothing here
				// rejects it. The handle is copied into a stack array that lives only for this
				// call.
				__args [0] = new JniArgumentValue ((braintreeClient == null) ? IntPtr.Zero : ((global::Java.Lang.Object) braintreeClient).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/braintreepayments/api/BraintreeClient;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/braintreepayments/api/BraintreeClient;)V", this, __args);
			} finally {
				// Keeps the managed client reachable until the JNI calls return. Otherwise it
				// could be finalized, and its handle released, while Java still uses the raw
				// handle copied into __args.
				global::System.GC.KeepAlive (braintreeClient);
			}
		}

		/// <summary>
		/// Caches the marshaling delegate given to the runtime for Java's tokenize. Holding it in a
		/// static field stops it from being garbage-collected while native code keeps a pointer to
		/// it.
		/// </summary>
		static Delegate? cb_tokenize_Lcom_braintreepayments_api_Card_Lcom_braintreepayments_api_CardTokenizeCallback_;
#pragma warning disable 0169
		static Delegate GetTokenize_Lcom_braintreepayments_api_Card_Lcom_braintreepayments_api_CardTokenizeCallback_Handler ()
		{
			// Built on first request and reused after that. JNINativeWrapper.CreateDelegate wraps
			// n_Tokenize so that managed exceptions are handled at the JNI boundary.
			if (cb_tokenize_Lcom_braintreepayments_api_Card_Lcom_braintreepayments_api_CardTokenizeCallback_ == null)
				cb_tokenize_Lcom_braintreepayments_api_Card_Lcom_braintreepayments_api_CardTokenizeCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Tokenize_Lcom_braintreepayments_api_Card_Lcom_braintreepayments_api_CardTokenizeCallback_);
			return cb_tokenize_Lcom_braintreepayments_api_Card_Lcom_braintreepayments_api_CardTokenizeCallback_;
		}

		static void n_Tokenize_Lcom_braintreepayments_api_Card_Lcom_braintreepayments_api_CardTokenizeCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_card, IntPtr native__callback)
		{
			// DoNotTransfer is used because all three references are local references owned by the
			// Java caller, so the wrappers must neither take them over nor delete them. Calling
			// the virtual Tokenize lets a managed override run.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.CardClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var card = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.CardWrapper> (native_card, JniHandleOwnership.DoNotTransfer)!;
			var callback = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.ICardTokenizeCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.Tokenize (card, callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='CardClient']/method[@name='tokenize' and count(parameter)=2 and parameter[1][@type='com.braintreepayments.api.Card'] and parameter[2][@type='com.braintreepayments.api.CardTokenizeCallback']]"
		[global::Android.Runtime.Register ("tokenize", "(Lcom/braintreepayments/api/Card;Lcom/braintreepayments/api/CardTokenizeCallback;)V", "GetTokenize_Lcom_braintreepayments_api_Card_Lcom_braintreepayments_api_CardTokenizeCallback_Handler")]
		public virtual unsafe void Tokenize (global::Com.Braintreepayments.Api.CardWrapper card, global::Com.Braintreepayments.Api.ICardTokenizeCallback callback)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The card and callback handles fill a two-slot argument array in parameter order.
				// A null card or callback is passed as a Java null.
				__args [0] = new JniArgumentValue ((card == null) ? IntPtr.Zero : ((global::Java.Lang.Object) card).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// The key joins the Java method name and its JNI signature to find the method.
				// When a managed override calls this base method, JniPeerMembers dispatches
				// non-virtually, so the call does not bounce back into n_Tokenize and loop.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("tokenize.(Lcom/braintreepayments/api/Card;Lcom/braintreepayments/api/CardTokenizeCallback;)V", this, __args);
			} finally {
				// Both arguments stay alive until the Java call has returned. Without this, their
				// handles could be released mid-call.
				global::System.GC.KeepAlive (card);
				global::System.GC.KeepAlive (callback);
			}
		}

	}
}
