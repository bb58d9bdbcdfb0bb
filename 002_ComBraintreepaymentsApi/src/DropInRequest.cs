/*
 * Wraps the Java class com/braintreepayments/api/DropInRequest so managed code can create one,
 * read and write its settings, and send it through an Android Parcel. Each property and method
 * forwards to the Java method of the same name through the shared _members cache, using a
 * name-plus-JNI-signature string as the key. The Java object holds all state, and the managed
 * object holds only its handle. For the reverse direction, each Java method has a static n_
 * callback and a lazily built delegate in a cb_ field, named by the third Register argument. When
 * a managed subclass overrides a member, Java calls reach that override through the n_ callback,
 * which finds the managed peer and uses the virtual member. Object values cross the boundary as
 * JNI handles, and each call states who owns the reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']"
	[Register ("com/braintreepayments/api/DropInRequest", DoNotGenerateAcw=true)]
	public class DropInRequest : global::Java.Lang.Object, global::Android.OS.IParcelable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static new global::Android.OS.IParcelableCreator Creator {
			get {
				// Reads the Java static CREATOR field on every access instead of caching it.
				// GetObjectValue returns a local reference, and TransferLocalRef hands it to the
				// returned wrapper, so the caller has nothing to release. The type string
				// Landroid/os/Parcelable$Creator; must match the Java field's declared type, or
				// the lookup fails at run time.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// One cache per class for JNI class, method and field lookups. Each id string below, such
		/// as "isCardDisabled.()Z", is resolved once through it and then reused. Passing
		/// typeof(DropInRequest) ties the Java class name to this managed type, and the Invoke* and
		/// CreateInstance calls use that type to tell a plain DropInRequest from a managed
		/// subclass.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/DropInRequest", typeof (DropInRequest));

		internal static new IntPtr class_ref {
			get {
				// Raw JNI class handle owned by the _members cache. It stays valid while the cache
				// holds it, and callers must not delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base class this type's member cache, so inherited Java.Lang.Object
			// operations resolve against the DropInRequest Java class rather than
			// java/lang/Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, tells the base class which Java class and managed type
			// this binding layer stands for. Both come from the same _members cache, so they
			// always agree.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered with _members, which is DropInRequest itself and never a
			// subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. transfer decides whether
		/// this wrapper takes over the given reference or leaves it with the caller. No Java
		/// constructor runs on this path.
		/// </summary>
		protected DropInRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/constructor[@name='DropInRequest' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		[global::System.Obsolete ("deprecated")]
		public unsafe DropInRequest () : base (((global::System.IntPtr)0), JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the runtime builds this managed object for an
			// existing Java instance. Creating a second Java object at that point would detach the
			// first, so the rest of the body is skipped.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// First step of creation. For DropInRequest itself, this creates the Java object with
			// its ()V constructor. When GetType() is a managed subclass, the object is only
			// allocated as the subclass's Java type, and its constructor has not yet run.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be bound before FinishCreateInstance runs, because a Java
			// constructor that calls an overridden method needs to find this managed peer.
			// TransferLocalRef turns the local reference into one that this object owns.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Second step: runs the ()V constructor on an object that the first step only
			// allocated. The signature string must be the same in both steps.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/constructor[@name='DropInRequest' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe DropInRequest (global::Android.OS.Parcel? @in) : base (((global::System.IntPtr)0), JniHandleOwnership.DoNotTransfer)
		{
			// Same already-bound check as in the parameterless constructor.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// One JNI argument slot on the stack. A null parcel is passed as a zero handle, so
				// the Java constructor receives null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				// Uses the same allocate, bind and construct order as the parameterless
				// constructor. The (Landroid/os/Parcel;)V signature selects the Java constructor
				// that takes a Parcel.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the managed Parcel wrapper reachable until the Java constructor has
				// returned. Otherwise the wrapper could be collected, and its handle released,
				// while Java is still reading from it.
				global::System.GC.KeepAlive (@in);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/constructor[@name='DropInRequest' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register (".ctor", "(Z)V", "")]
		public unsafe DropInRequest (bool hasUserLocationConsent) : base (((global::System.IntPtr)0), JniHandleOwnership.DoNotTransfer)
		{
			// Same already-bound check as above.
			if (Handle != global::System.IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Packs the bool as a JNI boolean to match the Z in (Z)V. For example, new
			// DropInRequest(true) passes true to the Java constructor.
			__args [0] = new JniArgumentValue (hasUserLocationConsent);
			// Same start, bind and finish sequence as the other constructors, keyed by "(Z)V".
			var __r = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
		}

		/// <summary>
		/// Delegate for the native getAllowVaultCardOverride callback. It is built on first request
		/// and reused afterwards, and every cb_ field below follows the same lazy pattern.
		/// </summary>
		static Delegate? cb_getAllowVaultCardOverride;
#pragma warning disable 0169
		static Delegate GetGetAllowVaultCardOverrideHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetAllowVaultCardOverride with exception
			// handling, so a managed exception does not unwind through native frames. The
			// _JniMarshal_PP_Z cast fixes the shape: two pointers in, a boolean out.
			if (cb_getAllowVaultCardOverride is null)
				cb_getAllowVaultCardOverride = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetAllowVaultCardOverride);
			return cb_getAllowVaultCardOverride;
		}

		/// <summary>
		/// Entry point Java uses when getAllowVaultCardOverride is called on the Java object of a
		/// managed subclass. jnienv and native__this come straight from JNI.
		/// </summary>
		static bool n_GetAllowVaultCardOverride (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed object behind native__this, reusing its registered peer.
			// DoNotTransfer is used because the reference belongs to the calling Java frame.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, so a subclass override decides the result. If that
			// override calls base, the call goes to the Java implementation directly, not back
			// into this callback.
			return __this.AllowVaultCardOverride;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the setAllowVaultCardOverride callback, cached like the getter's.
		/// _JniMarshal_PPZ_V means two pointers and a boolean in, nothing out.
		/// </summary>
		static Delegate? cb_setAllowVaultCardOverride_Z;
#pragma warning disable 0169
		static Delegate GetSetAllowVaultCardOverride_ZHandler ()
		{
			if (cb_setAllowVaultCardOverride_Z is null)
				cb_setAllowVaultCardOverride_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAllowVaultCardOverride_Z);
			return cb_setAllowVaultCardOverride_Z;
		}

		/// <summary>
		/// Java-to-managed path for setAllowVaultCardOverride. The boolean arrives already
		/// converted and is stored through the virtual setter, so an override sees it under the
		/// name customerCheckBoxEnabled.
		/// </summary>
		static void n_SetAllowVaultCardOverride_Z (IntPtr jnienv, IntPtr native__this, bool customerCheckBoxEnabled)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AllowVaultCardOverride = customerCheckBoxEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Every access is a JNI call on the Java object, and nothing is cached in managed code.
		/// Two reads can therefore differ if Java code changed the value in between.
		/// </summary>
		public virtual unsafe bool AllowVaultCardOverride {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/method[@name='getAllowVaultCardOverride' and count(parameter)=0]"
			[Register ("getAllowVaultCardOverride", "()Z", "GetGetAllowVaultCardOverrideHandler")]
			get {
				// Method name plus JNI signature: getAllowVaultCardOverride with no arguments,
				// ()Z, returning a boolean. This string is the lookup key in _members and must
				// match the Java method exactly.
				const string __id = "getAllowVaultCardOverride.()Z";
				// No arguments, so null is passed instead of an array. For a plain DropInRequest
				// the call dispatches virtually. For a managed subclass, the Java DropInRequest
				// method is called directly, so a base call from an override cannot recurse.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/method[@name='setAllowVaultCardOverride' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAllowVaultCardOverride", "(Z)V", "GetSetAllowVaultCardOverride_ZHandler")]
			set {
				const string __id = "setAllowVaultCardOverride.(Z)V";
				// One stack slot holding value as a JNI boolean, matching (Z)V. The slot lives
				// only for the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Uses the same virtual-or-direct dispatch rule as the getter.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback delegate for isCardDisabled, cached on first use.
		/// </summary>
		static Delegate? cb_isCardDisabled;
#pragma warning disable 0169
		static Delegate GetIsCardDisabledHandler ()
		{
			if (cb_isCardDisabled is null)
				cb_isCardDisabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCardDisabled);
			return cb_isCardDisabled;
		}

		/// <summary>
		/// Java reaches this when isCardDisabled runs on a managed subclass's Java object. It
		/// returns the virtual CardDisabled, so an override gives the answer.
		/// </summary>
		static bool n_IsCardDisabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CardDisabled;
		}
#pragma warning restore 0169

		static Delegate? cb_setCardDisabled_Z;
#pragma warning disable 0169
		static Delegate GetSetCardDisabled_ZHandler ()
		{
			if (cb_setCardDisabled_Z is null)
				cb_setCardDisabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCardDisabled_Z);
			return cb_setCardDisabled_Z;
		}

		/// <summary>
		/// Stores disableCard through the virtual setter. The parameter name differs from the
		/// property, but the value is passed through unchanged.
		/// </summary>
		static void n_SetCardDisabled_Z (IntPtr jnienv, IntPtr native__this, bool disableCard)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CardDisabled = disableCard;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java getter is named isCardDisabled rather than getCardDisabled, which is why the
		/// ids below use that name. The Register attributes join it with setCardDisabled into one
		/// property.
		/// </summary>
		public virtual unsafe bool CardDisabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/method[@name='isCardDisabled' and count(parameter)=0]"
			[Register ("isCardDisabled", "()Z", "GetIsCardDisabledHandler")]
			get {
				const string __id = "isCardDisabled.()Z";
				// "isCardDisabled.()Z" takes no arguments and returns a boolean, which is why
				// InvokeVirtualBooleanMethod is the matching call.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/method[@name='setCardDisabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setCardDisabled", "(Z)V", "GetSetCardDisabled_ZHandler")]
			set {
				const string __id = "setCardDisabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// value becomes the single boolean argument of setCardDisabled(Z)V.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getCardholderNameStatus;
#pragma warning disable 0169
		static Delegate GetGetCardholderNameStatusHandler ()
		{
			if (cb_getCardholderNameStatus is null)
				cb_getCardholderNameStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCardholderNameStatus);
			return cb_getCardholderNameStatus;
		}

		/// <summary>
		/// Returns the int from the virtual property unchanged. There is no range check on this
		/// side, so any value the property yields reaches Java.
		/// </summary>
		static int n_GetCardholderNameStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CardholderNameStatus;
		}
#pragma warning restore 0169

		static Delegate? cb_setCardholderNameStatus_I;
#pragma warning disable 0169
		static Delegate GetSetCardholderNameStatus_IHandler ()
		{
			if (cb_setCardholderNameStatus_I is null)
				cb_setCardholderNameStatus_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCardholderNameStatus_I);
			return cb_setCardholderNameStatus_I;
		}

		/// <summary>
		/// fieldStatus arrives as a plain Java int and is stored as it is, without validation here.
		/// </summary>
		static void n_SetCardholderNameStatus_I (IntPtr jnienv, IntPtr native__this, int fieldStatus)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CardholderNameStatus = fieldStatus;
		}
#pragma warning restore 0169

		/// <summary>
		/// The int crosses the boundary raw in both directions. Any meaning of particular values
		/// lives on the Java side, not in this wrapper.
		/// </summary>
		public virtual unsafe int CardholderNameStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/method[@name='getCardholderNameStatus' and count(parameter)=0]"
			[Register ("getCardholderNameStatus", "()I", "GetGetCardholderNameStatusHandler")]
			get {
				const string __id = "getCardholderNameStatus.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/method[@name='setCardholderNameStatus' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCardholderNameStatus", "(I)V", "GetSetCardholderNameStatus_IHandler")]
			set {
				const string __id = "setCardholderNameStatus.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is packed into the one argument slot. For example, setting 2 passes the
				// JNI int 2 to setCardholderNameStatus(I)V.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback delegate for getCustomUrlScheme. _JniMarshal_PP_L returns an object reference,
		/// here a Java string, as a raw pointer.
		/// </summary>
		static Delegate? cb_getCustomUrlScheme;
#pragma warning disable 0169
		static Delegate GetGetCustomUrlSchemeHandler ()
		{
			if (cb_getCustomUrlScheme is null)
				cb_getCustomUrlScheme = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomUrlScheme);
			return cb_getCustomUrlScheme;
		}

		static IntPtr n_GetCustomUrlScheme (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed string into a new Java string and returns its local reference
			// as the method's result. A null property gives a zero handle, which Java sees as
			// null.
			return JNIEnv.NewString (__this.CustomUrlScheme);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback delegate for setCustomUrlScheme. _JniMarshal_PPL_V takes two pointers plus one
		/// object reference and returns nothing.
		/// </summary>
		static Delegate? cb_setCustomUrlScheme_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCustomUrlScheme_Ljava_lang_String_Handler ()
		{
			if (cb_setCustomUrlScheme_Ljava_lang_String_ is null)
				cb_setCustomUrlScheme_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustomUrlScheme_Ljava_lang_String_);
			return cb_setCustomUrlScheme_Ljava_lang_String_;
		}

		static void n_SetCustomUrlScheme_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customUrlScheme)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string, and a null Java string yields null.
			// DoNotTransfer leaves the incoming reference with the Java caller.
			var customUrlScheme = JNIEnv.GetString (native_customUrlScheme, JniHandleOwnership.DoNotTransfer);
			__this.CustomUrlScheme = customUrlScheme;
		}
#pragma warning restore 0169

		public virtual unsafe string? CustomUrlScheme {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/method[@name='getCustomUrlScheme' and count(parameter)=0]"
			[Register ("getCustomUrlScheme", "()Ljava/lang/String;", "GetGetCustomUrlSchemeHandler")]
			get {
				const string __id = "getCustomUrlScheme.()Ljava/lang/String;";
				// InvokeVirtualObjectMethod returns a local reference. GetString with
				// TransferLocalRef copies the text and deletes that reference, so repeated reads
				// do not leak references. A null Java result becomes null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/method[@name='setCustomUrlScheme' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCustomUrlScheme", "(Ljava/lang/String;)V", "GetSetCustomUrlScheme_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCustomUrlScheme.(Ljava/lang/String;)V";
				// Creates a local reference to a Java string holding value. A null value stays a
				// zero handle, so Java receives null.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The release happens in finally so the local reference is freed even when
					// setCustomUrlScheme throws. Without it, repeated sets would pile up entries
					// in the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for isGooglePayDisabled, built lazily like the rest.
		/// </summary>
		static Delegate? cb_isGooglePayDisabled;
#pragma warning disable 0169
		static Delegate GetIsGooglePayDisabledHandler ()
		{
			if (cb_isGooglePayDisabled is null)
				cb_isGooglePayDisabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsGooglePayDisabled);
			return cb_isGooglePayDisabled;
		}

		static bool n_IsGooglePayDisabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the virtual GooglePayDisabled when Java calls isGooglePayDisabled on a
			// managed subclass's object.
			return __this.GooglePayDisabled;
		}
#pragma warning restore 0169

		static Delegate? cb_setGooglePayDisabled_Z;
#pragma warning disable 0169
		static Delegate GetSetGooglePayDisabled_ZHandler ()
		{
			if (cb_setGooglePayDisabled_Z is null)
				cb_setGooglePayDisabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetGooglePayDisabled_Z);
			return cb_setGooglePayDisabled_Z;
		}

		static void n_SetGooglePayDisabled_Z (IntPtr jnienv, IntPtr native__this, bool disableGooglePay)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes disableGooglePay into the virtual setter, so a subclass override receives it.
			__this.GooglePayDisabled = disableGooglePay;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Register attributes join the Java methods isGooglePayDisabled and
		/// setGooglePayDisabled into this one managed property.
		/// </summary>
		public virtual unsafe bool GooglePayDisabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/method[@name='isGooglePayDisabled' and count(parameter)=0]"
			[Register ("isGooglePayDisabled", "()Z", "GetIsGooglePayDisabledHandler")]
			get {
				const string __id = "isGooglePayDisabled.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/method[@name='setGooglePayDisabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setGooglePayDisabled", "(Z)V", "GetSetGooglePayDisabled_ZHandler")]
			set {
				const string __id = "setGooglePayDisabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The boolean fills the single argument of setGooglePayDisabled(Z)V.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback delegate for getGooglePayRequest, which returns an object reference.
		/// </summary>
		static Delegate? cb_getGooglePayRequest;
#pragma warning disable 0169
		static Delegate GetGetGooglePayRequestHandler ()
		{
			if (cb_getGooglePayRequest is null)
				cb_getGooglePayRequest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGooglePayRequest);
			return cb_getGooglePayRequest;
		}

		static IntPtr n_GetGooglePayRequest (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle makes a fresh local reference for Java to receive as the return
			// value. A null property becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.GooglePayRequest);
		}
#pragma warning restore 0169

		static Delegate? cb_setGooglePayRequest_Lcom_braintreepayments_api_GooglePayRequest_;
#pragma warning disable 0169
		static Delegate GetSetGooglePayRequest_Lcom_braintreepayments_api_GooglePayRequest_Handler ()
		{
			if (cb_setGooglePayRequest_Lcom_braintreepayments_api_GooglePayRequest_ is null)
				cb_setGooglePayRequest_Lcom_braintreepayments_api_GooglePayRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGooglePayRequest_Lcom_braintreepayments_api_GooglePayRequest_);
			return cb_setGooglePayRequest_Lcom_braintreepayments_api_GooglePayRequest_;
		}

		static void n_SetGooglePayRequest_Lcom_braintreepayments_api_GooglePayRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps native_request as a GooglePayRequest, reusing an existing peer if one is
			// registered. DoNotTransfer is used because the reference belongs to the Java caller,
			// and a null reference gives null.
			var request = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.GooglePayRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			__this.GooglePayRequest = request;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter wraps the handle Java returns, and the setter passes the wrapper's handle. No
		/// managed field keeps the request between calls.
		/// </summary>
		public virtual unsafe global::Com.Braintreepayments.Api.GooglePayRequest? GooglePayRequest {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/method[@name='getGooglePayRequest' and count(parameter)=0]"
			[Register ("getGooglePayRequest", "()Lcom/braintreepayments/api/GooglePayRequest;", "GetGetGooglePayRequestHandler")]
			get {
				const string __id = "getGooglePayRequest.()Lcom/braintreepayments/api/GooglePayRequest;";
				// GetObject with TransferLocalRef takes over the local reference returned by the
				// call. It reuses a managed peer already bound to that Java object, or else
				// creates a new GooglePayRequest wrapper. A null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.GooglePayRequest> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/method[@name='setGooglePayRequest' and count(parameter)=1 and parameter[1][@type='com.braintreepayments.api.GooglePayRequest']]"
			[Register ("setGooglePayRequest", "(Lcom/braintreepayments/api/GooglePayRequest;)V", "GetSetGooglePayRequest_Lcom_braintreepayments_api_GooglePayRequest_Handler")]
			set {
				const string __id = "setGooglePayRequest.(Lcom/braintreepayments/api/GooglePayRequest;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Casting to Java.Lang.Object gives access to Handle. A null value is sent as
					// a zero handle, so setGooglePayRequest receives null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the call has returned, so collecting its wrapper
					// cannot release the handle while Java is using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getMaskCardNumber.
		/// </summary>
		static Delegate? cb_getMaskCardNumber;
#pragma warning disable 0169
		static Delegate GetGetMaskCardNumberHandler ()
		{
			if (cb_getMaskCardNumber is null)
				cb_getMaskCardNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetMaskCardNumber);
			return cb_getMaskCardNumber;
		}

		static bool n_GetMaskCardNumber (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the virtual MaskCardNumber for a Java call to getMaskCardNumber.
			return __this.MaskCardNumber;
		}
#pragma warning restore 0169

		static Delegate? cb_setMaskCardNumber_Z;
#pragma warning disable 0169
		static Delegate GetSetMaskCardNumber_ZHandler ()
		{
			if (cb_setMaskCardNumber_Z is null)
				cb_setMaskCardNumber_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetMaskCardNumber_Z);
			return cb_setMaskCardNumber_Z;
		}

		static void n_SetMaskCardNumber_Z (IntPtr jnienv, IntPtr native__this, bool maskCardNumber)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Stores the incoming boolean through the virtual setter.
			__this.MaskCardNumber = maskCardNumber;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean flag held on the Java object. The Java getter here uses the get prefix, unlike
		/// the is-prefixed flags.
		/// </summary>
		public virtual unsafe bool MaskCardNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/method[@name='getMaskCardNumber' and count(parameter)=0]"
			[Register ("getMaskCardNumber", "()Z", "GetGetMaskCardNumberHandler")]
			get {
				const string __id = "getMaskCardNumber.()Z";
				// Id "getMaskCardNumber.()Z": no arguments, boolean result.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/method[@name='setMaskCardNumber' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setMaskCardNumber", "(Z)V", "GetSetMaskCardNumber_ZHandler")]
			set {
				const string __id = "setMaskCardNumber.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// value is the one boolean argument of setMaskCardNumber(Z)V.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback delegate for getMaskSecurityCode.
		/// </summary>
		static Delegate? cb_getMaskSecurityCode;
#pragma warning disable 0169
		static Delegate GetGetMaskSecurityCodeHandler ()
		{
			if (cb_getMaskSecurityCode is null)
				cb_getMaskSecurityCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetMaskSecurityCode);
			return cb_getMaskSecurityCode;
		}

		static bool n_GetMaskSecurityCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the virtual MaskSecurityCode, so an override answers Java's call.
			return __this.MaskSecurityCode;
		}
#pragma warning restore 0169

		static Delegate? cb_setMaskSecurityCode_Z;
#pragma warning disable 0169
		static Delegate GetSetMaskSecurityCode_ZHandler ()
		{
			if (cb_setMaskSecurityCode_Z is null)
				cb_setMaskSecurityCode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetMaskSecurityCode_Z);
			return cb_setMaskSecurityCode_Z;
		}

		static void n_SetMaskSecurityCode_Z (IntPtr jnienv, IntPtr native__this, bool maskSecurityCode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Stores maskSecurityCode through the virtual setter.
			__this.MaskSecurityCode = maskSecurityCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same boolean get/set pattern as MaskCardNumber, against getMaskSecurityCode and
		/// setMaskSecurityCode.
		/// </summary>
		public virtual unsafe bool MaskSecurityCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/method[@name='getMaskSecurityCode' and count(parameter)=0]"
			[Register ("getMaskSecurityCode", "()Z", "GetGetMaskSecurityCodeHandler")]
			get {
				const string __id = "getMaskSecurityCode.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/method[@name='setMaskSecurityCode' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setMaskSecurityCode", "(Z)V", "GetSetMaskSecurityCode_ZHandler")]
			set {
				const string __id = "setMaskSecurityCode.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// value is the one boolean argument of setMaskSecurityCode(Z)V.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback delegate for isPayPalDisabled.
		/// </summary>
		static Delegate? cb_isPayPalDisabled;
#pragma warning disable 0169
		static Delegate GetIsPayPalDisabledHandler ()
		{
			if (cb_isPayPalDisabled is null)
				cb_isPayPalDisabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPayPalDisabled);
			return cb_isPayPalDisabled;
		}

		static bool n_IsPayPalDisabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the virtual PayPalDisabled to the Java caller.
			return __this.PayPalDisabled;
		}
#pragma warning restore 0169

		static Delegate? cb_setPayPalDisabled_Z;
#pragma warning disable 0169
		static Delegate GetSetPayPalDisabled_ZHandler ()
		{
			if (cb_setPayPalDisabled_Z is null)
				cb_setPayPalDisabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetPayPalDisabled_Z);
			return cb_setPayPalDisabled_Z;
		}

		static void n_SetPayPalDisabled_Z (IntPtr jnienv, IntPtr native__this, bool disablePayPal)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes disablePayPal into the virtual setter.
			__this.PayPalDisabled = disablePayPal;
		}
#pragma warning restore 0169

		/// <summary>
		/// Joins the Java methods isPayPalDisabled and setPayPalDisabled, and reads and writes the
		/// Java object directly on every access.
		/// </summary>
		public virtual unsafe bool PayPalDisabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/method[@name='isPayPalDisabled' and count(parameter)=0]"
			[Register ("isPayPalDisabled", "()Z", "GetIsPayPalDisabledHandler")]
			get {
				const string __id = "isPayPalDisabled.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/method[@name='setPayPalDisabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setPayPalDisabled", "(Z)V", "GetSetPayPalDisabled_ZHandler")]
			set {
				const string __id = "setPayPalDisabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The boolean fills the single argument of setPayPalDisabled(Z)V.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback delegate for getPayPalRequest.
		/// </summary>
		static Delegate? cb_getPayPalRequest;
#pragma warning disable 0169
		static Delegate GetGetPayPalRequestHandler ()
		{
			if (cb_getPayPalRequest is null)
				cb_getPayPalRequest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPayPalRequest);
			return cb_getPayPalRequest;
		}

		static IntPtr n_GetPayPalRequest (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the property's PayPalRequest, or a zero handle when
			// it is null.
			return JNIEnv.ToLocalJniHandle (__this.PayPalRequest);
		}
#pragma warning restore 0169

		static Delegate? cb_setPayPalRequest_Lcom_braintreepayments_api_PayPalRequest_;
#pragma warning disable 0169
		static Delegate GetSetPayPalRequest_Lcom_braintreepayments_api_PayPalRequest_Handler ()
		{
			if (cb_setPayPalRequest_Lcom_braintreepayments_api_PayPalRequest_ is null)
				cb_setPayPalRequest_Lcom_braintreepayments_api_PayPalRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPayPalRequest_Lcom_braintreepayments_api_PayPalRequest_);
			return cb_setPayPalRequest_Lcom_braintreepayments_api_PayPalRequest_;
		}

		static void n_SetPayPalRequest_Lcom_braintreepayments_api_PayPalRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps native_request without taking its reference, so a null reference gives a null
			// request.
			var request = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.PayPalRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			__this.PayPalRequest = request;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same handle-passing pattern as GooglePayRequest, against getPayPalRequest and
		/// setPayPalRequest.
		/// </summary>
		public virtual unsafe global::Com.Braintreepayments.Api.PayPalRequest? PayPalRequest {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/method[@name='getPayPalRequest' and count(parameter)=0]"
			[Register ("getPayPalRequest", "()Lcom/braintreepayments/api/PayPalRequest;", "GetGetPayPalRequestHandler")]
			get {
				const string __id = "getPayPalRequest.()Lcom/braintreepayments/api/PayPalRequest;";
				// Takes over the returned local reference and yields the bound PayPalRequest peer,
				// or null.
				return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.PayPalRequest> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/method[@name='setPayPalRequest' and count(parameter)=1 and parameter[1][@type='com.braintreepayments.api.PayPalRequest']]"
			[Register ("setPayPalRequest", "(Lcom/braintreepayments/api/PayPalRequest;)V", "GetSetPayPalRequest_Lcom_braintreepayments_api_PayPalRequest_Handler")]
			set {
				const string __id = "setPayPalRequest.(Lcom/braintreepayments/api/PayPalRequest;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the wrapper reachable until setPayPalRequest returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getThreeDSecureRequest.
		/// </summary>
		static Delegate? cb_getThreeDSecureRequest;
#pragma warning disable 0169
		static Delegate GetGetThreeDSecureRequestHandler ()
		{
			if (cb_getThreeDSecureRequest is null)
				cb_getThreeDSecureRequest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetThreeDSecureRequest);
			return cb_getThreeDSecureRequest;
		}

		static IntPtr n_GetThreeDSecureRequest (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the property's ThreeDSecureRequest, or a zero
			// handle when it is null.
			return JNIEnv.ToLocalJniHandle (__this.ThreeDSecureRequest);
		}
#pragma warning restore 0169

		static Delegate? cb_setThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureRequest_;
#pragma warning disable 0169
		static Delegate GetSetThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureRequest_Handler ()
		{
			if (cb_setThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureRequest_ is null)
				cb_setThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureRequest_);
			return cb_setThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureRequest_;
		}

		static void n_SetThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_threeDSecureRequest)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps native_threeDSecureRequest as a ThreeDSecureRequest without taking ownership
			// of the reference.
			var threeDSecureRequest = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.ThreeDSecureRequest> (native_threeDSecureRequest, JniHandleOwnership.DoNotTransfer);
			__this.ThreeDSecureRequest = threeDSecureRequest;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same handle-passing pattern as the other request properties, against
		/// getThreeDSecureRequest and setThreeDSecureRequest.
		/// </summary>
		public virtual unsafe global::Com.Braintreepayments.Api.ThreeDSecureRequest? ThreeDSecureRequest {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/method[@name='getThreeDSecureRequest' and count(parameter)=0]"
			[Register ("getThreeDSecureRequest", "()Lcom/braintreepayments/api/ThreeDSecureRequest;", "GetGetThreeDSecureRequestHandler")]
			get {
				const string __id = "getThreeDSecureRequest.()Lcom/braintreepayments/api/ThreeDSecureRequest;";
				// Takes over the returned local reference. A null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.ThreeDSecureRequest> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/method[@name='setThreeDSecureRequest' and count(parameter)=1 and parameter[1][@type='com.braintreepayments.api.ThreeDSecureRequest']]"
			[Register ("setThreeDSecureRequest", "(Lcom/braintreepayments/api/ThreeDSecureRequest;)V", "GetSetThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureRequest_Handler")]
			set {
				const string __id = "setThreeDSecureRequest.(Lcom/braintreepayments/api/ThreeDSecureRequest;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value reaches setThreeDSecureRequest as a zero handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value alive until after the JNI call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getVaultCardDefaultValue.
		/// </summary>
		static Delegate? cb_getVaultCardDefaultValue;
#pragma warning disable 0169
		static Delegate GetGetVaultCardDefaultValueHandler ()
		{
			if (cb_getVaultCardDefaultValue is null)
				cb_getVaultCardDefaultValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetVaultCardDefaultValue);
			return cb_getVaultCardDefaultValue;
		}

		static bool n_GetVaultCardDefaultValue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the virtual VaultCardDefaultValue for Java's call.
			return __this.VaultCardDefaultValue;
		}
#pragma warning restore 0169

		static Delegate? cb_setVaultCardDefaultValue_Z;
#pragma warning disable 0169
		static Delegate GetSetVaultCardDefaultValue_ZHandler ()
		{
			if (cb_setVaultCardDefaultValue_Z is null)
				cb_setVaultCardDefaultValue_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVaultCardDefaultValue_Z);
			return cb_setVaultCardDefaultValue_Z;
		}

		static void n_SetVaultCardDefaultValue_Z (IntPtr jnienv, IntPtr native__this, bool defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Stores defaultValue through the virtual setter.
			__this.VaultCardDefaultValue = defaultValue;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean held on the Java object, read through getVaultCardDefaultValue and written
		/// through setVaultCardDefaultValue.
		/// </summary>
		public virtual unsafe bool VaultCardDefaultValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/method[@name='getVaultCardDefaultValue' and count(parameter)=0]"
			[Register ("getVaultCardDefaultValue", "()Z", "GetGetVaultCardDefaultValueHandler")]
			get {
				const string __id = "getVaultCardDefaultValue.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/method[@name='setVaultCardDefaultValue' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setVaultCardDefaultValue", "(Z)V", "GetSetVaultCardDefaultValue_ZHandler")]
			set {
				const string __id = "setVaultCardDefaultValue.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// value is the one boolean argument of setVaultCardDefaultValue(Z)V.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback delegate for isVaultManagerEnabled.
		/// </summary>
		static Delegate? cb_isVaultManagerEnabled;
#pragma warning disable 0169
		static Delegate GetIsVaultManagerEnabledHandler ()
		{
			if (cb_isVaultManagerEnabled is null)
				cb_isVaultManagerEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsVaultManagerEnabled);
			return cb_isVaultManagerEnabled;
		}

		static bool n_IsVaultManagerEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the virtual VaultManagerEnabled to Java.
			return __this.VaultManagerEnabled;
		}
#pragma warning restore 0169

		static Delegate? cb_setVaultManagerEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetVaultManagerEnabled_ZHandler ()
		{
			if (cb_setVaultManagerEnabled_Z is null)
				cb_setVaultManagerEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVaultManagerEnabled_Z);
			return cb_setVaultManagerEnabled_Z;
		}

		static void n_SetVaultManagerEnabled_Z (IntPtr jnienv, IntPtr native__this, bool vaultManager)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Stores vaultManager through the virtual setter.
			__this.VaultManagerEnabled = vaultManager;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean joining isVaultManagerEnabled and setVaultManagerEnabled, with no managed cache.
		/// </summary>
		public virtual unsafe bool VaultManagerEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/method[@name='isVaultManagerEnabled' and count(parameter)=0]"
			[Register ("isVaultManagerEnabled", "()Z", "GetIsVaultManagerEnabledHandler")]
			get {
				const string __id = "isVaultManagerEnabled.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/method[@name='setVaultManagerEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setVaultManagerEnabled", "(Z)V", "GetSetVaultManagerEnabled_ZHandler")]
			set {
				const string __id = "setVaultManagerEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// value is the one boolean argument of setVaultManagerEnabled(Z)V.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback delegate for isVenmoDisabled.
		/// </summary>
		static Delegate? cb_isVenmoDisabled;
#pragma warning disable 0169
		static Delegate GetIsVenmoDisabledHandler ()
		{
			if (cb_isVenmoDisabled is null)
				cb_isVenmoDisabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsVenmoDisabled);
			return cb_isVenmoDisabled;
		}

		static bool n_IsVenmoDisabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the virtual VenmoDisabled to the Java caller.
			return __this.VenmoDisabled;
		}
#pragma warning restore 0169

		static Delegate? cb_setVenmoDisabled_Z;
#pragma warning disable 0169
		static Delegate GetSetVenmoDisabled_ZHandler ()
		{
			if (cb_setVenmoDisabled_Z is null)
				cb_setVenmoDisabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVenmoDisabled_Z);
			return cb_setVenmoDisabled_Z;
		}

		static void n_SetVenmoDisabled_Z (IntPtr jnienv, IntPtr native__this, bool disableVenmo)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes disableVenmo into the virtual setter.
			__this.VenmoDisabled = disableVenmo;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean joining isVenmoDisabled and setVenmoDisabled on the Java object.
		/// </summary>
		public virtual unsafe bool VenmoDisabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/method[@name='isVenmoDisabled' and count(parameter)=0]"
			[Register ("isVenmoDisabled", "()Z", "GetIsVenmoDisabledHandler")]
			get {
				const string __id = "isVenmoDisabled.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/method[@name='setVenmoDisabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setVenmoDisabled", "(Z)V", "GetSetVenmoDisabled_ZHandler")]
			set {
				const string __id = "setVenmoDisabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The boolean fills the single argument of setVenmoDisabled(Z)V.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback delegate for getVenmoRequest.
		/// </summary>
		static Delegate? cb_getVenmoRequest;
#pragma warning disable 0169
		static Delegate GetGetVenmoRequestHandler ()
		{
			if (cb_getVenmoRequest is null)
				cb_getVenmoRequest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVenmoRequest);
			return cb_getVenmoRequest;
		}

		static IntPtr n_GetVenmoRequest (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the property's VenmoRequest, or a zero handle when
			// it is null.
			return JNIEnv.ToLocalJniHandle (__this.VenmoRequest);
		}
#pragma warning restore 0169

		static Delegate? cb_setVenmoRequest_Lcom_braintreepayments_api_VenmoRequest_;
#pragma warning disable 0169
		static Delegate GetSetVenmoRequest_Lcom_braintreepayments_api_VenmoRequest_Handler ()
		{
			if (cb_setVenmoRequest_Lcom_braintreepayments_api_VenmoRequest_ is null)
				cb_setVenmoRequest_Lcom_braintreepayments_api_VenmoRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetVenmoRequest_Lcom_braintreepayments_api_VenmoRequest_);
			return cb_setVenmoRequest_Lcom_braintreepayments_api_VenmoRequest_;
		}

		static void n_SetVenmoRequest_Lcom_braintreepayments_api_VenmoRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps native_request as a VenmoRequest without taking the caller's reference.
			var request = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.VenmoRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			__this.VenmoRequest = request;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same handle-passing pattern as the other request properties, against getVenmoRequest and
		/// setVenmoRequest.
		/// </summary>
		public virtual unsafe global::Com.Braintreepayments.Api.VenmoRequest? VenmoRequest {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/method[@name='getVenmoRequest' and count(parameter)=0]"
			[Register ("getVenmoRequest", "()Lcom/braintreepayments/api/VenmoRequest;", "GetGetVenmoRequestHandler")]
			get {
				const string __id = "getVenmoRequest.()Lcom/braintreepayments/api/VenmoRequest;";
				// Takes over the returned local reference and reuses a bound peer when there is
				// one.
				return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.VenmoRequest> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/method[@name='setVenmoRequest' and count(parameter)=1 and parameter[1][@type='com.braintreepayments.api.VenmoRequest']]"
			[Register ("setVenmoRequest", "(Lcom/braintreepayments/api/VenmoRequest;)V", "GetSetVenmoRequest_Lcom_braintreepayments_api_VenmoRequest_Handler")]
			set {
				const string __id = "setVenmoRequest.(Lcom/braintreepayments/api/VenmoRequest;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value reaches setVenmoRequest as a zero handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the wrapper reachable until the Java call has finished.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for areCardLogosDisabled.
		/// </summary>
		static Delegate? cb_areCardLogosDisabled;
#pragma warning disable 0169
		static Delegate GetAreCardLogosDisabledHandler ()
		{
			if (cb_areCardLogosDisabled is null)
				cb_areCardLogosDisabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_AreCardLogosDisabled);
			return cb_areCardLogosDisabled;
		}

		static bool n_AreCardLogosDisabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// areCardLogosDisabled is bound as a method rather than a property getter, so the
			// callback calls the virtual method, which a subclass can override.
			return __this.AreCardLogosDisabled ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/method[@name='areCardLogosDisabled' and count(parameter)=0]"
		[Register ("areCardLogosDisabled", "()Z", "GetAreCardLogosDisabledHandler")]
		public virtual unsafe bool AreCardLogosDisabled ()
		{
			// Reads the flag that SetCardLogosDisabled writes. No property joins the two, so they
			// are called separately.
			const string __id = "areCardLogosDisabled.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// Callback delegate for describeContents, which returns an int.
		/// </summary>
		static Delegate? cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents is null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns whatever the managed DescribeContents yields, so a subclass can change the
			// content bitmask Java receives.
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			// Part of IParcelable. The Java int result is returned unchanged.
			const string __id = "describeContents.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Callback delegate for setCardLogosDisabled.
		/// </summary>
		static Delegate? cb_setCardLogosDisabled_Z;
#pragma warning disable 0169
		static Delegate GetSetCardLogosDisabled_ZHandler ()
		{
			if (cb_setCardLogosDisabled_Z is null)
				cb_setCardLogosDisabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCardLogosDisabled_Z);
			return cb_setCardLogosDisabled_Z;
		}

		static void n_SetCardLogosDisabled_Z (IntPtr jnienv, IntPtr native__this, bool disableCardLogos)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method, so a subclass override receives disableCardLogos.
			__this.SetCardLogosDisabled (disableCardLogos);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/method[@name='setCardLogosDisabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setCardLogosDisabled", "(Z)V", "GetSetCardLogosDisabled_ZHandler")]
		public virtual unsafe void SetCardLogosDisabled (bool disableCardLogos)
		{
			const string __id = "setCardLogosDisabled.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// disableCardLogos is the one boolean argument of setCardLogosDisabled(Z)V.
			__args [0] = new JniArgumentValue (disableCardLogos);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback delegate for writeToParcel. _JniMarshal_PPLI_V takes two pointers, one object
		/// reference and an int.
		/// </summary>
		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I is null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the destination parcel without taking its reference, which stays with the Java
			// caller.
			var dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			// A plain cast turns the raw int into ParcelableWriteFlags, so bits with no named
			// member still pass through.
			var flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			// Calls the virtual method, so a subclass that overrides WriteToParcel controls what
			// is written.
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			// Id for writeToParcel taking a Parcel and an int and returning nothing:
			// (Landroid/os/Parcel;I)V.
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				// Two stack slots: the parcel handle first, then the flags, in the order of the
				// Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null dest is sent as a zero handle.
				__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				// The enum is narrowed to its underlying int, so a combination of flags travels as
				// the same bitwise value.
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed Parcel wrapper reachable until writeToParcel has returned, so
				// its handle stays valid during the write.
				global::System.GC.KeepAlive (dest);
			}
		}

	}
}
