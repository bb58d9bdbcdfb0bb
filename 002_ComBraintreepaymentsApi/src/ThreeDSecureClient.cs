/*
 * Exposes a Java ThreeDSecureClient object to C#, passing calls in both directions across JNI.
 * Each public member turns its managed arguments into JNI values and calls the Java method whose
 * signature it names. Each static n_ method does the reverse for calls arriving from Java: it
 * rebuilds managed wrappers from raw handles and calls the virtual member, so a C# override runs.
 * All lookups go through the static _members table, which holds the Java class and finds
 * constructors and methods by signature. Callback delegates are cached in static fields on first
 * request. Arguments are kept alive until each Java call returns.
 */
using System;
using Android;
using Android.Runtime;
using AndroidX.Fragment.App;
using Java.Interop;

namespace Com.Braintreepayments.Api;

/// <summary>
/// To access this class, call <c>new ThreeDSecureClient(Activity, BraintreeClient)</c>
/// </summary>
[global::Android.Runtime.Register("com/braintreepayments/api/ThreeDSecureClient", DoNotGenerateAcw=true)]
public class ThreeDSecureClient : global::Java.Lang.Object {

	/// <summary>
	/// JNI handle of the Java class, read from the JniPeerType of _members. The static initializer
	/// of _members runs before this getter can execute, so the handle is available on first access.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Gives the base Java.Lang.Object machinery this class's own member table. Without this
	/// override, lookups made by the base class would resolve against the base Java type instead of
	/// com/braintreepayments/api/ThreeDSecureClient.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1801:AvoidUnusedParameters", Justification = "MCW")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "RCS1163:Unused parameter.", Justification = "MCW")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("RedundantOverride", "RCS1079:Overridden method only has call to base.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1801:AvoidUnusedParameters", Justification = "MCW")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "RCS1163:Unused parameter.", Justification = "MCW")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("RedundantOverride", "RCS1079:Overridden method only has call to base.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// Gives the same class handle as class_ref. The base class compares it with the runtime
		// type to choose how instance calls are dispatched.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1801:AvoidUnusedParameters", Justification = "MCW")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "RCS1163:Unused parameter.", Justification = "MCW")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("RedundantOverride", "RCS1079:Overridden method only has call to base.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		// Managed type registered in _members, which is ThreeDSecureClient itself. ThresholdClass
		// and this property together describe where this type sits in the peer hierarchy.
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java object that already exists instead of creating a new one. The transfer value
	/// tells the base class whether it now owns javaReference or must leave it to the caller. The
	/// runtime uses this path when it has to create a managed wrapper for a handle it receives from
	/// Java.
	/// </summary>
	protected ThreeDSecureClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Creates a new Java ThreeDSecureClient that is tied to a Fragment. The descriptor in the
	/// attribute must match __id exactly, because both name the same Java constructor.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(Landroidx/fragment/app/Fragment;Lcom/braintreepayments/api/BraintreeClient;)V", "")]
	public unsafe ThreeDSecureClient (global::AndroidX.Fragment.App.Fragment? fragment, global::Com.Braintreepayments.Api.BraintreeClient? braintreeClient) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// JNI descriptor for the constructor that takes a Fragment and a BraintreeClient and
		// returns void. _members uses this exact string to find the constructor's method ID.
		const string __id = "(Landroidx/fragment/app/Fragment;Lcom/braintreepayments/api/BraintreeClient;)V";

		// A non-zero handle means this wrapper is already attached to a Java object. In that case
		// the constructor returns at once, so no second Java instance is created.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		try {
			// Two argument slots are allocated on the stack. The pointer is valid only inside this
			// method, so it is never stored.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null fragment becomes IntPtr.Zero, which Java receives as null. No managed null
			// check or exception happens here.
			__args [0] = new JniArgumentValue ((fragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
			__args [1] = new JniArgumentValue ((braintreeClient == null) ? IntPtr.Zero : braintreeClient.Handle);
			// Passes the runtime type rather than typeof(ThreeDSecureClient). If a C# subclass is
			// being constructed, the table can then pick the Java type that matches that subclass.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Attaches the new object's handle to this wrapper before FinishCreateInstance runs,
			// so the wrapper already holds the reference during that call. TransferLocalRef hands
			// the local reference from StartCreateInstance over to the wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same descriptor and arguments that
			// StartCreateInstance used.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Keeps both managed wrappers reachable until the Java call ends. Otherwise a
			// finalizer could release a handle that the stack arguments still point to.
			GC.KeepAlive (fragment);
			GC.KeepAlive (braintreeClient);
		}
	}

	/// <summary>
	/// Same steps as the Fragment constructor, but the Java constructor takes a FragmentActivity as
	/// its host. The FragmentActivity and Fragment overloads are told apart by their first
	/// parameter type.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/BraintreeClient;)V", "")]
	public unsafe ThreeDSecureClient (global::AndroidX.Fragment.App.FragmentActivity? activity, global::Com.Braintreepayments.Api.BraintreeClient? braintreeClient) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Descriptor for the FragmentActivity overload. It must stay identical to the one in the
		// Register attribute above.
		const string __id = "(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/BraintreeClient;)V";

		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null activity becomes IntPtr.Zero. The cast to Java.Lang.Object is what gives
			// access to Handle on the activity type.
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			__args [1] = new JniArgumentValue ((braintreeClient == null) ? IntPtr.Zero : braintreeClient.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor once the handle is in place. If it throws, the finally
			// block below still runs.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			GC.KeepAlive (activity);
			GC.KeepAlive (braintreeClient);
		}
	}

	/// <summary>
	/// Obsolete single-argument constructor. It needs no host Fragment or Activity and passes only
	/// the BraintreeClient handle.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(Lcom/braintreepayments/api/BraintreeClient;)V", "")]
	[global::System.Obsolete ("deprecated")]
	public unsafe ThreeDSecureClient (global::Com.Braintreepayments.Api.BraintreeClient? braintreeClient) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Descriptor with one reference parameter, matching the one-slot argument array below.
		const string __id = "(Lcom/braintreepayments/api/BraintreeClient;)V";

		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		try {
			// One argument slot, because this Java constructor takes only the BraintreeClient.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((braintreeClient == null) ? IntPtr.Zero : braintreeClient.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Only braintreeClient has to stay alive here, since it is the only object argument.
			GC.KeepAlive (braintreeClient);
		}
	}

	/// <summary>
	/// Caches the delegate that Java calls when continuePerformVerification (activity, request,
	/// result) reaches managed code. It stays null until the handler getter below first runs.
	/// </summary>
	static Delegate? cb_continuePerformVerification_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureResult_;
#pragma warning disable 0169
	/// <summary>
	/// Handler named as the third argument of the Register attribute on
	/// ContinuePerformVerification. It creates the delegate once and returns the cached one on
	/// every later call. Two threads calling it at the same moment could each create a delegate,
	/// and whichever write happens last is kept.
	/// </summary>
	static Delegate GetContinuePerformVerification_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureResult_Handler ()
	{
		// JNINativeWrapper.CreateDelegate wraps n_ContinuePerformVerification in a delegate whose
		// parameter shape matches it: the JNI environment and this, then three object references.
		if (cb_continuePerformVerification_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureResult_ == null)
			cb_continuePerformVerification_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_ContinuePerformVerification_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureResult_);
		return cb_continuePerformVerification_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureResult_;
	}

	/// <summary>
	/// Entry point for a Java call to continuePerformVerification with three arguments. Each raw
	/// handle is turned into a managed wrapper and passed on to the virtual method.
	/// </summary>
	static void n_ContinuePerformVerification_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_request, IntPtr native_result)
	{
		// DoNotTransfer is used because these references belong to the incoming JNI call, so the
		// wrappers must not free them. The null-forgiving operator only silences the compiler and
		// does not check for null.
		var __this = global::Java.Lang.Object.GetObject<ThreeDSecureClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var activity = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.FragmentActivity> (native_activity, JniHandleOwnership.DoNotTransfer)!;
		var request = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.ThreeDSecureRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
		var result = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.ThreeDSecureResult> (native_result, JniHandleOwnership.DoNotTransfer)!;
		// Calls through the virtual member, so a C# subclass override receives the call that came
		// from Java.
		__this.ContinuePerformVerification (activity, request, result);
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls Java continuePerformVerification with the activity, request and result. The Register
	/// attribute links this method to its Java name, its descriptor and the handler getter above.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1801:AvoidUnusedParameters", Justification = "MCW")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "RCS1161:Unused method group result.", Justification = "MCW")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "RCS1047:Non-asynchronous method name should not end with 'Async'.", Justification = "MCW")]
	[global::Android.Runtime.Register ("continuePerformVerification", "(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/ThreeDSecureRequest;Lcom/braintreepayments/api/ThreeDSecureResult;)V", "GetContinuePerformVerification_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureResult_Handler")]
	public unsafe virtual void ContinuePerformVerification (global::AndroidX.Fragment.App.FragmentActivity? activity, global::Com.Braintreepayments.Api.ThreeDSecureRequest? request, global::Com.Braintreepayments.Api.ThreeDSecureResult? result)
	{
		// The method ID is looked up by name plus descriptor joined with a dot. This is how the
		// table tells this overload apart from the four-argument one with a callback.
		const string __id = "continuePerformVerification.(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/ThreeDSecureRequest;Lcom/braintreepayments/api/ThreeDSecureResult;)V";
		try {
			// Three slots, one for each object argument. All three are reference types, so each
			// becomes a handle or IntPtr.Zero.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			__args [1] = new JniArgumentValue ((request == null) ? IntPtr.Zero : request.Handle);
			__args [2] = new JniArgumentValue ((result == null) ? IntPtr.Zero : result.Handle);
			// Runs the Java method on this object's handle. Any Java exception surfaces from this
			// call, after the finally block has kept the arguments alive.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps activity, request and result reachable until the Java call has finished using
			// their handles.
			GC.KeepAlive (activity);
			GC.KeepAlive (request);
			GC.KeepAlive (result);
		}
	}

	/// <summary>
	/// Cached delegate for the obsolete overload of continuePerformVerification that also takes a
	/// result callback. It is created lazily in the same way as the three-argument cache.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "RCS1180:Inline lazy initialization.", Justification = "MCW")]
	[global::System.Obsolete]
	static Delegate? cb_continuePerformVerification_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureResult_Lcom_braintreepayments_api_ThreeDSecureResultCallback_;
#pragma warning disable 0169
	/// <summary>
	/// Creates the delegate for the four-argument callback once and returns the cached one
	/// afterwards.
	/// </summary>
	[global::System.Obsolete]
	static Delegate GetContinuePerformVerification_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureResult_Lcom_braintreepayments_api_ThreeDSecureResultCallback_Handler ()
	{
		// Uses a delegate shape with four references after the environment and this, matching the
		// extra callback parameter.
		if (cb_continuePerformVerification_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureResult_Lcom_braintreepayments_api_ThreeDSecureResultCallback_ == null)
			cb_continuePerformVerification_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureResult_Lcom_braintreepayments_api_ThreeDSecureResultCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_ContinuePerformVerification_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureResult_Lcom_braintreepayments_api_ThreeDSecureResultCallback_);
		return cb_continuePerformVerification_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureResult_Lcom_braintreepayments_api_ThreeDSecureResultCallback_;
	}

	/// <summary>
	/// Java-to-managed path for continuePerformVerification with a callback. The callback handle is
	/// wrapped as IThreeDSecureResultCallback before the call is passed on.
	/// </summary>
	[global::System.Obsolete]
	static void n_ContinuePerformVerification_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureResult_Lcom_braintreepayments_api_ThreeDSecureResultCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_request, IntPtr native_result, IntPtr native__callback)
	{
		var __this = global::Java.Lang.Object.GetObject<ThreeDSecureClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var activity = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.FragmentActivity> (native_activity, JniHandleOwnership.DoNotTransfer)!;
		var request = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.ThreeDSecureRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
		var result = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.ThreeDSecureResult> (native_result, JniHandleOwnership.DoNotTransfer)!;
		// Interface wrappers are obtained through the same GetObject call. Without a borrowed
		// reference the callback could be freed while the managed code is still using it.
		var @callback = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.IThreeDSecureResultCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
		__this.ContinuePerformVerification (activity, request, result, @callback);
	}
#pragma warning restore 0169

	/// <summary>
	/// Obsolete overload of continuePerformVerification that adds a result callback to the
	/// activity, request and result arguments.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1801:AvoidUnusedParameters", Justification = "MCW")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "RCS1161:Unused method group result.", Justification = "MCW")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "RCS1047:Non-asynchronous method name should not end with 'Async'.", Justification = "MCW")]
	[global::Android.Runtime.Register ("continuePerformVerification", "(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/ThreeDSecureRequest;Lcom/braintreepayments/api/ThreeDSecureResult;Lcom/braintreepayments/api/ThreeDSecureResultCallback;)V", "GetContinuePerformVerification_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureResult_Lcom_braintreepayments_api_ThreeDSecureResultCallback_Handler")]
	[global::System.Obsolete ("deprecated")]
	public unsafe virtual void ContinuePerformVerification (global::AndroidX.Fragment.App.FragmentActivity? activity, global::Com.Braintreepayments.Api.ThreeDSecureRequest? request, global::Com.Braintreepayments.Api.ThreeDSecureResult? result, global::Com.Braintreepayments.Api.IThreeDSecureResultCallback? callback)
	{
		// Descriptor with four reference parameters. It must match the Register attribute so the
		// correct Java overload is found.
		const string __id = "continuePerformVerification.(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/ThreeDSecureRequest;Lcom/braintreepayments/api/ThreeDSecureResult;Lcom/braintreepayments/api/ThreeDSecureResultCallback;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			__args [1] = new JniArgumentValue ((request == null) ? IntPtr.Zero : request.Handle);
			__args [2] = new JniArgumentValue ((result == null) ? IntPtr.Zero : result.Handle);
			// The callback is an interface, so it is cast to Java.Lang.Object to read its Handle.
			// A null callback becomes IntPtr.Zero.
			__args [3] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			GC.KeepAlive (activity);
			GC.KeepAlive (request);
			GC.KeepAlive (result);
			// All four object arguments are kept alive, the callback included, because Java holds
			// their handles during the call.
			GC.KeepAlive (callback);
		}
	}

	/// <summary>
	/// Cached delegate for the initializeChallengeWithLookupResponse overload that takes an
	/// activity, a request and a lookup response string.
	/// </summary>
	static Delegate? cb_initializeChallengeWithLookupResponse_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Ljava_lang_String_;
#pragma warning disable 0169
	/// <summary>
	/// Creates the delegate once and returns the cached one afterwards. The Register attribute on
	/// the matching public overload names this getter.
	/// </summary>
	static Delegate GetInitializeChallengeWithLookupResponse_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Ljava_lang_String_Handler ()
	{
		if (cb_initializeChallengeWithLookupResponse_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Ljava_lang_String_ == null)
			cb_initializeChallengeWithLookupResponse_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_InitializeChallengeWithLookupResponse_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Ljava_lang_String_);
		return cb_initializeChallengeWithLookupResponse_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Ljava_lang_String_;
	}

	/// <summary>
	/// Java calls this with a string reference as the third argument. The reference is converted to
	/// a managed string instead of being wrapped as an object.
	/// </summary>
	static void n_InitializeChallengeWithLookupResponse_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_request, IntPtr native_lookupResponse)
	{
		var __this = global::Java.Lang.Object.GetObject<ThreeDSecureClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var activity = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.FragmentActivity> (native_activity, JniHandleOwnership.DoNotTransfer)!;
		var request = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.ThreeDSecureRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
		// GetString copies the Java string's characters into a managed string. With DoNotTransfer
		// the incoming reference is left for the JNI call frame to release.
		var lookupResponse = global::Android.Runtime.JNIEnv.GetString (native_lookupResponse, JniHandleOwnership.DoNotTransfer);
		// The null-forgiving operator suppresses only the nullable warning. If Java passed null,
		// the managed method receives that null unchanged.
		__this.InitializeChallengeWithLookupResponse (activity, request, lookupResponse!);
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls Java initializeChallengeWithLookupResponse with an activity, a request and the lookup
	/// response text. The string is sent to Java as a Java string.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1801:AvoidUnusedParameters", Justification = "MCW")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "RCS1161:Unused method group result.", Justification = "MCW")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "RCS1047:Non-asynchronous method name should not end with 'Async'.", Justification = "MCW")]
	[global::Android.Runtime.Register ("initializeChallengeWithLookupResponse", "(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/ThreeDSecureRequest;Ljava/lang/String;)V", "GetInitializeChallengeWithLookupResponse_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Ljava_lang_String_Handler")]
	public unsafe virtual void InitializeChallengeWithLookupResponse (global::AndroidX.Fragment.App.FragmentActivity? activity, global::Com.Braintreepayments.Api.ThreeDSecureRequest? request, string? lookupResponse)
	{
		const string __id = "initializeChallengeWithLookupResponse.(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/ThreeDSecureRequest;Ljava/lang/String;)V";
		// Creates a Java string from lookupResponse before the try block. This is a local
		// reference that this method owns and must delete.
		IntPtr native_lookupResponse = JNIEnv.NewString (lookupResponse);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			__args [1] = new JniArgumentValue ((request == null) ? IntPtr.Zero : request.Handle);
			// The string goes in as its raw local reference, so it needs no null check or cast
			// like the wrapper arguments.
			__args [2] = new JniArgumentValue (native_lookupResponse);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Deletes the local string reference even when the call throws. Without this, the JNI
			// local reference table would fill up if the method were called many times before
			// control returned to Java.
			JNIEnv.DeleteLocalRef (native_lookupResponse);
			// Only the wrapper arguments need GC.KeepAlive. The string has no managed wrapper, and
			// its lifetime is handled by DeleteLocalRef.
			GC.KeepAlive (activity);
			GC.KeepAlive (request);
		}
	}

	/// <summary>
	/// Cached delegate for the obsolete initializeChallengeWithLookupResponse overload that also
	/// takes a result callback.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "RCS1180:Inline lazy initialization.", Justification = "MCW")]
	[global::System.Obsolete]
	static Delegate? cb_initializeChallengeWithLookupResponse_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Ljava_lang_String_Lcom_braintreepayments_api_ThreeDSecureResultCallback_;
#pragma warning disable 0169
	/// <summary>
	/// Creates the delegate for the four-argument form once and returns the cached one afterwards.
	/// </summary>
	[global::System.Obsolete]
	static Delegate GetInitializeChallengeWithLookupResponse_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Ljava_lang_String_Lcom_braintreepayments_api_ThreeDSecureResultCallback_Handler ()
	{
		if (cb_initializeChallengeWithLookupResponse_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Ljava_lang_String_Lcom_braintreepayments_api_ThreeDSecureResultCallback_ == null)
			cb_initializeChallengeWithLookupResponse_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Ljava_lang_String_Lcom_braintreepayments_api_ThreeDSecureResultCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_InitializeChallengeWithLookupResponse_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Ljava_lang_String_Lcom_braintreepayments_api_ThreeDSecureResultCallback_);
		return cb_initializeChallengeWithLookupResponse_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Ljava_lang_String_Lcom_braintreepayments_api_ThreeDSecureResultCallback_;
	}

	/// <summary>
	/// Rebuilds the activity, request, string and callback from their handles, then calls the
	/// obsolete four-argument overload.
	/// </summary>
	[global::System.Obsolete]
	static void n_InitializeChallengeWithLookupResponse_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Ljava_lang_String_Lcom_braintreepayments_api_ThreeDSecureResultCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_request, IntPtr native_lookupResponse, IntPtr native__callback)
	{
		var __this = global::Java.Lang.Object.GetObject<ThreeDSecureClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var activity = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.FragmentActivity> (native_activity, JniHandleOwnership.DoNotTransfer)!;
		var request = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.ThreeDSecureRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
		// The string is copied into a managed string here, while the callback on the next line is
		// wrapped as an object.
		var lookupResponse = global::Android.Runtime.JNIEnv.GetString (native_lookupResponse, JniHandleOwnership.DoNotTransfer);
		var @callback = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.IThreeDSecureResultCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
		__this.InitializeChallengeWithLookupResponse (activity, request, lookupResponse!, @callback);
	}
#pragma warning restore 0169

	/// <summary>
	/// Obsolete overload that sends the lookup response together with an
	/// IThreeDSecureResultCallback.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1801:AvoidUnusedParameters", Justification = "MCW")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "RCS1161:Unused method group result.", Justification = "MCW")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "RCS1047:Non-asynchronous method name should not end with 'Async'.", Justification = "MCW")]
	[global::Android.Runtime.Register ("initializeChallengeWithLookupResponse", "(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/ThreeDSecureRequest;Ljava/lang/String;Lcom/braintreepayments/api/ThreeDSecureResultCallback;)V", "GetInitializeChallengeWithLookupResponse_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Ljava_lang_String_Lcom_braintreepayments_api_ThreeDSecureResultCallback_Handler")]
	[global::System.Obsolete ("deprecated")]
	public unsafe virtual void InitializeChallengeWithLookupResponse (global::AndroidX.Fragment.App.FragmentActivity? activity, global::Com.Braintreepayments.Api.ThreeDSecureRequest? request, string? lookupResponse, global::Com.Braintreepayments.Api.IThreeDSecureResultCallback? callback)
	{
		const string __id = "initializeChallengeWithLookupResponse.(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/ThreeDSecureRequest;Ljava/lang/String;Lcom/braintreepayments/api/ThreeDSecureResultCallback;)V";
		// As in the three-argument form, the Java string is created before try so that finally
		// always has a reference to delete.
		IntPtr native_lookupResponse = JNIEnv.NewString (lookupResponse);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			__args [1] = new JniArgumentValue ((request == null) ? IntPtr.Zero : request.Handle);
			__args [2] = new JniArgumentValue (native_lookupResponse);
			// A null callback becomes IntPtr.Zero.
			__args [3] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// The string's local reference is released first. The other arguments in this finally
			// block are managed wrappers and are only kept alive.
			JNIEnv.DeleteLocalRef (native_lookupResponse);
			GC.KeepAlive (activity);
			GC.KeepAlive (request);
			GC.KeepAlive (callback);
		}
	}

	/// <summary>
	/// Cached delegate for the two-argument initializeChallengeWithLookupResponse, which takes no
	/// ThreeDSecureRequest.
	/// </summary>
	static Delegate? cb_initializeChallengeWithLookupResponse_Landroidx_fragment_app_FragmentActivity_Ljava_lang_String_;
#pragma warning disable 0169
	/// <summary>
	/// Creates the delegate for the activity and string form once, using a shape with two
	/// references after the environment and this.
	/// </summary>
	static Delegate GetInitializeChallengeWithLookupResponse_Landroidx_fragment_app_FragmentActivity_Ljava_lang_String_Handler ()
	{
		if (cb_initializeChallengeWithLookupResponse_Landroidx_fragment_app_FragmentActivity_Ljava_lang_String_ == null)
			cb_initializeChallengeWithLookupResponse_Landroidx_fragment_app_FragmentActivity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_InitializeChallengeWithLookupResponse_Landroidx_fragment_app_FragmentActivity_Ljava_lang_String_);
		return cb_initializeChallengeWithLookupResponse_Landroidx_fragment_app_FragmentActivity_Ljava_lang_String_;
	}

	/// <summary>
	/// Java-to-managed entry point for the overload without a request. Only the activity and the
	/// string are converted.
	/// </summary>
	static void n_InitializeChallengeWithLookupResponse_Landroidx_fragment_app_FragmentActivity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_lookupResponse)
	{
		var __this = global::Java.Lang.Object.GetObject<ThreeDSecureClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var activity = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.FragmentActivity> (native_activity, JniHandleOwnership.DoNotTransfer)!;
		var lookupResponse = global::Android.Runtime.JNIEnv.GetString (native_lookupResponse, JniHandleOwnership.DoNotTransfer);
		// Passes the converted arguments to the two-argument virtual overload, so C# overrides of
		// that overload take effect.
		__this.InitializeChallengeWithLookupResponse (activity, lookupResponse!);
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls the Java overload that takes only an activity and the lookup response, with no request
	/// object.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1801:AvoidUnusedParameters", Justification = "MCW")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "RCS1161:Unused method group result.", Justification = "MCW")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "RCS1047:Non-asynchronous method name should not end with 'Async'.", Justification = "MCW")]
	[global::Android.Runtime.Register ("initializeChallengeWithLookupResponse", "(Landroidx/fragment/app/FragmentActivity;Ljava/lang/String;)V", "GetInitializeChallengeWithLookupResponse_Landroidx_fragment_app_FragmentActivity_Ljava_lang_String_Handler")]
	public unsafe virtual void InitializeChallengeWithLookupResponse (global::AndroidX.Fragment.App.FragmentActivity? activity, string? lookupResponse)
	{
		const string __id = "initializeChallengeWithLookupResponse.(Landroidx/fragment/app/FragmentActivity;Ljava/lang/String;)V";
		// Local Java string reference for lookupResponse. It is released in finally whatever the
		// call returns or throws.
		IntPtr native_lookupResponse = JNIEnv.NewString (lookupResponse);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			// The second argument slot carries the string reference directly.
			__args [1] = new JniArgumentValue (native_lookupResponse);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Frees the string reference and then keeps the activity wrapper alive until this
			// point.
			JNIEnv.DeleteLocalRef (native_lookupResponse);
			GC.KeepAlive (activity);
		}
	}

	/// <summary>
	/// Cached delegate for the obsolete activity, string and callback overload of
	/// initializeChallengeWithLookupResponse.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "RCS1180:Inline lazy initialization.", Justification = "MCW")]
	[global::System.Obsolete]
	static Delegate? cb_initializeChallengeWithLookupResponse_Landroidx_fragment_app_FragmentActivity_Ljava_lang_String_Lcom_braintreepayments_api_ThreeDSecureResultCallback_;
#pragma warning disable 0169
	/// <summary>
	/// Creates the delegate for the activity, string and callback shape once and returns the cached
	/// one afterwards.
	/// </summary>
	[global::System.Obsolete]
	static Delegate GetInitializeChallengeWithLookupResponse_Landroidx_fragment_app_FragmentActivity_Ljava_lang_String_Lcom_braintreepayments_api_ThreeDSecureResultCallback_Handler ()
	{
		if (cb_initializeChallengeWithLookupResponse_Landroidx_fragment_app_FragmentActivity_Ljava_lang_String_Lcom_braintreepayments_api_ThreeDSecureResultCallback_ == null)
			cb_initializeChallengeWithLookupResponse_Landroidx_fragment_app_FragmentActivity_Ljava_lang_String_Lcom_braintreepayments_api_ThreeDSecureResultCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_InitializeChallengeWithLookupResponse_Landroidx_fragment_app_FragmentActivity_Ljava_lang_String_Lcom_braintreepayments_api_ThreeDSecureResultCallback_);
		return cb_initializeChallengeWithLookupResponse_Landroidx_fragment_app_FragmentActivity_Ljava_lang_String_Lcom_braintreepayments_api_ThreeDSecureResultCallback_;
	}

	/// <summary>
	/// Converts the activity, string and callback handles, then calls the obsolete three-argument
	/// overload.
	/// </summary>
	[global::System.Obsolete]
	static void n_InitializeChallengeWithLookupResponse_Landroidx_fragment_app_FragmentActivity_Ljava_lang_String_Lcom_braintreepayments_api_ThreeDSecureResultCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_lookupResponse, IntPtr native__callback)
	{
		var __this = global::Java.Lang.Object.GetObject<ThreeDSecureClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var activity = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.FragmentActivity> (native_activity, JniHandleOwnership.DoNotTransfer)!;
		var lookupResponse = global::Android.Runtime.JNIEnv.GetString (native_lookupResponse, JniHandleOwnership.DoNotTransfer);
		var @callback = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.IThreeDSecureResultCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
		__this.InitializeChallengeWithLookupResponse (activity, lookupResponse!, @callback);
	}
#pragma warning restore 0169

	/// <summary>
	/// Obsolete overload that sends the lookup response with a result callback but no request.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1801:AvoidUnusedParameters", Justification = "MCW")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "RCS1161:Unused method group result.", Justification = "MCW")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "RCS1047:Non-asynchronous method name should not end with 'Async'.", Justification = "MCW")]
	[global::Android.Runtime.Register ("initializeChallengeWithLookupResponse", "(Landroidx/fragment/app/FragmentActivity;Ljava/lang/String;Lcom/braintreepayments/api/ThreeDSecureResultCallback;)V", "GetInitializeChallengeWithLookupResponse_Landroidx_fragment_app_FragmentActivity_Ljava_lang_String_Lcom_braintreepayments_api_ThreeDSecureResultCallback_Handler")]
	[global::System.Obsolete ("deprecated")]
	public unsafe virtual void InitializeChallengeWithLookupResponse (global::AndroidX.Fragment.App.FragmentActivity? activity, string? lookupResponse, global::Com.Braintreepayments.Api.IThreeDSecureResultCallback? callback)
	{
		const string __id = "initializeChallengeWithLookupResponse.(Landroidx/fragment/app/FragmentActivity;Ljava/lang/String;Lcom/braintreepayments/api/ThreeDSecureResultCallback;)V";
		// The string reference is created outside try, so if NewString itself fails there is
		// nothing to free.
		IntPtr native_lookupResponse = JNIEnv.NewString (lookupResponse);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			__args [1] = new JniArgumentValue (native_lookupResponse);
			__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			// Calls the Java method with the activity, the string reference and the callback
			// handle, in that order.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// The local string reference is always deleted. The activity and callback are kept
			// alive until the call has finished.
			JNIEnv.DeleteLocalRef (native_lookupResponse);
			GC.KeepAlive (activity);
			GC.KeepAlive (callback);
		}
	}

	/// <summary>
	/// Cached delegate for the obsolete onActivityResult callback, which takes an int result code,
	/// an Intent and a callback.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "RCS1180:Inline lazy initialization.", Justification = "MCW")]
	[global::System.Obsolete]
	static Delegate? cb_onActivityResult_ILandroid_content_Intent_Lcom_braintreepayments_api_ThreeDSecureResultCallback_;
#pragma warning disable 0169
	/// <summary>
	/// Creates the delegate once. Its shape has an int between the environment and this pair and
	/// the two references.
	/// </summary>
	[global::System.Obsolete]
	static Delegate GetOnActivityResult_ILandroid_content_Intent_Lcom_braintreepayments_api_ThreeDSecureResultCallback_Handler ()
	{
		if (cb_onActivityResult_ILandroid_content_Intent_Lcom_braintreepayments_api_ThreeDSecureResultCallback_ == null)
			cb_onActivityResult_ILandroid_content_Intent_Lcom_braintreepayments_api_ThreeDSecureResultCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_OnActivityResult_ILandroid_content_Intent_Lcom_braintreepayments_api_ThreeDSecureResultCallback_);
		return cb_onActivityResult_ILandroid_content_Intent_Lcom_braintreepayments_api_ThreeDSecureResultCallback_;
	}

	/// <summary>
	/// resultCode arrives as a plain int and needs no conversion. Only the Intent and the callback
	/// handles are wrapped.
	/// </summary>
	[global::System.Obsolete]
	static void n_OnActivityResult_ILandroid_content_Intent_Lcom_braintreepayments_api_ThreeDSecureResultCallback_ (IntPtr jnienv, IntPtr native__this, int resultCode, IntPtr native_data, IntPtr native__callback)
	{
		var __this = global::Java.Lang.Object.GetObject<ThreeDSecureClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var data = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_data, JniHandleOwnership.DoNotTransfer)!;
		var @callback = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.IThreeDSecureResultCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
		// Calls the virtual OnActivityResult so that a managed override receives the result that
		// came from Java.
		__this.OnActivityResult (resultCode, data, @callback);
	}
#pragma warning restore 0169

	/// <summary>
	/// Obsolete managed-to-Java call that passes an activity result code, its Intent data and a
	/// callback to Java onActivityResult.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1801:AvoidUnusedParameters", Justification = "MCW")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "RCS1161:Unused method group result.", Justification = "MCW")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "RCS1047:Non-asynchronous method name should not end with 'Async'.", Justification = "MCW")]
	[global::Android.Runtime.Register ("onActivityResult", "(ILandroid/content/Intent;Lcom/braintreepayments/api/ThreeDSecureResultCallback;)V", "GetOnActivityResult_ILandroid_content_Intent_Lcom_braintreepayments_api_ThreeDSecureResultCallback_Handler")]
	[global::System.Obsolete ("deprecated")]
	public unsafe virtual void OnActivityResult (int resultCode, global::Android.Content.Intent? data, global::Com.Braintreepayments.Api.IThreeDSecureResultCallback? callback)
	{
		const string __id = "onActivityResult.(ILandroid/content/Intent;Lcom/braintreepayments/api/ThreeDSecureResultCallback;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// The int is stored by value in the first slot. It has no handle and needs no
			// GC.KeepAlive.
			__args [0] = new JniArgumentValue (resultCode);
			__args [1] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Only the two object arguments are kept alive. resultCode is a value type and has
			// already been copied into the argument slot.
			GC.KeepAlive (data);
			GC.KeepAlive (callback);
		}
	}

	/// <summary>
	/// Cached delegate for the obsolete onBrowserSwitchResult callback.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "RCS1180:Inline lazy initialization.", Justification = "MCW")]
	[global::System.Obsolete]
	static Delegate? cb_onBrowserSwitchResult_Lcom_braintreepayments_api_BrowserSwitchResult_Lcom_braintreepayments_api_ThreeDSecureResultCallback_;
#pragma warning disable 0169
	/// <summary>
	/// Creates the delegate for the two-reference shape once and returns the cached one afterwards.
	/// </summary>
	[global::System.Obsolete]
	static Delegate GetOnBrowserSwitchResult_Lcom_braintreepayments_api_BrowserSwitchResult_Lcom_braintreepayments_api_ThreeDSecureResultCallback_Handler ()
	{
		if (cb_onBrowserSwitchResult_Lcom_braintreepayments_api_BrowserSwitchResult_Lcom_braintreepayments_api_ThreeDSecureResultCallback_ == null)
			cb_onBrowserSwitchResult_Lcom_braintreepayments_api_BrowserSwitchResult_Lcom_braintreepayments_api_ThreeDSecureResultCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnBrowserSwitchResult_Lcom_braintreepayments_api_BrowserSwitchResult_Lcom_braintreepayments_api_ThreeDSecureResultCallback_);
		return cb_onBrowserSwitchResult_Lcom_braintreepayments_api_BrowserSwitchResult_Lcom_braintreepayments_api_ThreeDSecureResultCallback_;
	}

	/// <summary>
	/// Wraps the BrowserSwitchResult and the callback handles, then passes them to the virtual
	/// method.
	/// </summary>
	[global::System.Obsolete]
	static void n_OnBrowserSwitchResult_Lcom_braintreepayments_api_BrowserSwitchResult_Lcom_braintreepayments_api_ThreeDSecureResultCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_browserSwitchResult, IntPtr native__callback)
	{
		var __this = global::Java.Lang.Object.GetObject<ThreeDSecureClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var browserSwitchResult = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.BrowserSwitchResult> (native_browserSwitchResult, JniHandleOwnership.DoNotTransfer)!;
		var @callback = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.IThreeDSecureResultCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
		__this.OnBrowserSwitchResult (browserSwitchResult, @callback);
	}
#pragma warning restore 0169

	/// <summary>
	/// Obsolete managed-to-Java call that passes a BrowserSwitchResult and a result callback to
	/// Java onBrowserSwitchResult.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1801:AvoidUnusedParameters", Justification = "MCW")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "RCS1161:Unused method group result.", Justification = "MCW")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "RCS1047:Non-asynchronous method name should not end with 'Async'.", Justification = "MCW")]
	[global::Android.Runtime.Register ("onBrowserSwitchResult", "(Lcom/braintreepayments/api/BrowserSwitchResult;Lcom/braintreepayments/api/ThreeDSecureResultCallback;)V", "GetOnBrowserSwitchResult_Lcom_braintreepayments_api_BrowserSwitchResult_Lcom_braintreepayments_api_ThreeDSecureResultCallback_Handler")]
	[global::System.Obsolete ("deprecated")]
	public unsafe virtual void OnBrowserSwitchResult (global::Com.Braintreepayments.Api.BrowserSwitchResult? browserSwitchResult, global::Com.Braintreepayments.Api.IThreeDSecureResultCallback? callback)
	{
		const string __id = "onBrowserSwitchResult.(Lcom/braintreepayments/api/BrowserSwitchResult;Lcom/braintreepayments/api/ThreeDSecureResultCallback;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// BrowserSwitchResult is a class wrapper, so Handle is read directly without the
			// Java.Lang.Object cast that interface arguments need.
			__args [0] = new JniArgumentValue ((browserSwitchResult == null) ? IntPtr.Zero : browserSwitchResult.Handle);
			__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps both arguments reachable until Java returns.
			GC.KeepAlive (browserSwitchResult);
			GC.KeepAlive (callback);
		}
	}

	/// <summary>
	/// Cached delegate for performVerification, which takes an activity, a request and a result
	/// callback.
	/// </summary>
	static Delegate? cb_performVerification_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureResultCallback_;
#pragma warning disable 0169
	/// <summary>
	/// Creates the delegate once, with three references after the environment and this, and returns
	/// the cached one afterwards.
	/// </summary>
	static Delegate GetPerformVerification_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureResultCallback_Handler ()
	{
		if (cb_performVerification_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureResultCallback_ == null)
			cb_performVerification_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureResultCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_PerformVerification_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureResultCallback_);
		return cb_performVerification_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureResultCallback_;
	}

	/// <summary>
	/// Entry point for Java calls to performVerification. It wraps the activity, the request and
	/// the callback, then calls the virtual method.
	/// </summary>
	static void n_PerformVerification_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureResultCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_request, IntPtr native__callback)
	{
		var __this = global::Java.Lang.Object.GetObject<ThreeDSecureClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var activity = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.FragmentActivity> (native_activity, JniHandleOwnership.DoNotTransfer)!;
		var request = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.ThreeDSecureRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
		var @callback = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.IThreeDSecureResultCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
		// Calls through the virtual method so that a C# subclass can intercept verification
		// requests that start on the Java side.
		__this.PerformVerification (activity, request, @callback);
	}
#pragma warning restore 0169

	/// <summary>
	/// Starts verification in Java with the given host activity, request and callback. Any result
	/// is delivered through the callback, since this method returns nothing.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1801:AvoidUnusedParameters", Justification = "MCW")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "RCS1161:Unused method group result.", Justification = "MCW")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "RCS1047:Non-asynchronous method name should not end with 'Async'.", Justification = "MCW")]
	[global::Android.Runtime.Register ("performVerification", "(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/ThreeDSecureRequest;Lcom/braintreepayments/api/ThreeDSecureResultCallback;)V", "GetPerformVerification_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_ThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureResultCallback_Handler")]
	public unsafe virtual void PerformVerification (global::AndroidX.Fragment.App.FragmentActivity? activity, global::Com.Braintreepayments.Api.ThreeDSecureRequest? request, global::Com.Braintreepayments.Api.IThreeDSecureResultCallback? callback)
	{
		// Descriptor for the non-obsolete performVerification. It must match the Register
		// attribute above.
		const string __id = "performVerification.(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/ThreeDSecureRequest;Lcom/braintreepayments/api/ThreeDSecureResultCallback;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			__args [1] = new JniArgumentValue ((request == null) ? IntPtr.Zero : request.Handle);
			__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			// Calls Java performVerification. Whether Java accepts null arguments is decided
			// there, because null wrappers are passed on as IntPtr.Zero without any check.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// The activity, request and callback stay reachable until the Java call returns.
			GC.KeepAlive (activity);
			GC.KeepAlive (request);
			GC.KeepAlive (callback);
		}
	}

	/// <summary>
	/// Cached delegate for prepareLookup, the only method here that takes a plain Context instead
	/// of a FragmentActivity.
	/// </summary>
	static Delegate? cb_prepareLookup_Landroid_content_Context_Lcom_braintreepayments_api_ThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecurePrepareLookupCallback_;
#pragma warning disable 0169
	/// <summary>
	/// Creates the delegate for the Context, request and callback shape once.
	/// </summary>
	static Delegate GetPrepareLookup_Landroid_content_Context_Lcom_braintreepayments_api_ThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecurePrepareLookupCallback_Handler ()
	{
		if (cb_prepareLookup_Landroid_content_Context_Lcom_braintreepayments_api_ThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecurePrepareLookupCallback_ == null)
			cb_prepareLookup_Landroid_content_Context_Lcom_braintreepayments_api_ThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecurePrepareLookupCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_PrepareLookup_Landroid_content_Context_Lcom_braintreepayments_api_ThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecurePrepareLookupCallback_);
		return cb_prepareLookup_Landroid_content_Context_Lcom_braintreepayments_api_ThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecurePrepareLookupCallback_;
	}

	/// <summary>
	/// Wraps the Context, the request and the IThreeDSecurePrepareLookupCallback, then calls the
	/// virtual PrepareLookup.
	/// </summary>
	static void n_PrepareLookup_Landroid_content_Context_Lcom_braintreepayments_api_ThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecurePrepareLookupCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_request, IntPtr native__callback)
	{
		var __this = global::Java.Lang.Object.GetObject<ThreeDSecureClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
		var request = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.ThreeDSecureRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
		// The callback uses the prepare-lookup callback interface, not the result callback that
		// the other methods use.
		var @callback = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.IThreeDSecurePrepareLookupCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
		__this.PrepareLookup (context, request, @callback);
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls Java prepareLookup with a Context, a request and a prepare-lookup callback. This
	/// method returns nothing, so any output comes back through the callback.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1801:AvoidUnusedParameters", Justification = "MCW")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "RCS1161:Unused method group result.", Justification = "MCW")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "RCS1047:Non-asynchronous method name should not end with 'Async'.", Justification = "MCW")]
	[global::Android.Runtime.Register ("prepareLookup", "(Landroid/content/Context;Lcom/braintreepayments/api/ThreeDSecureRequest;Lcom/braintreepayments/api/ThreeDSecurePrepareLookupCallback;)V", "GetPrepareLookup_Landroid_content_Context_Lcom_braintreepayments_api_ThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecurePrepareLookupCallback_Handler")]
	public unsafe virtual void PrepareLookup (global::Android.Content.Context? context, global::Com.Braintreepayments.Api.ThreeDSecureRequest? request, global::Com.Braintreepayments.Api.IThreeDSecurePrepareLookupCallback? callback)
	{
		const string __id = "prepareLookup.(Landroid/content/Context;Lcom/braintreepayments/api/ThreeDSecureRequest;Lcom/braintreepayments/api/ThreeDSecurePrepareLookupCallback;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// Context is cast to Java.Lang.Object to read its handle, and a null context becomes
			// IntPtr.Zero.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((request == null) ? IntPtr.Zero : request.Handle);
			__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the context, request and callback alive for the duration of the Java call.
			GC.KeepAlive (context);
			GC.KeepAlive (request);
			GC.KeepAlive (callback);
		}
	}

	/// <summary>
	/// Cached delegate for setListener, the only callback here with a single object argument.
	/// </summary>
	static Delegate? cb_setListener_Lcom_braintreepayments_api_ThreeDSecureListener_;
#pragma warning disable 0169
	/// <summary>
	/// Creates the delegate once, with one reference after the environment and this.
	/// </summary>
	static Delegate GetSetListener_Lcom_braintreepayments_api_ThreeDSecureListener_Handler ()
	{
		if (cb_setListener_Lcom_braintreepayments_api_ThreeDSecureListener_ == null)
			cb_setListener_Lcom_braintreepayments_api_ThreeDSecureListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetListener_Lcom_braintreepayments_api_ThreeDSecureListener_);
		return cb_setListener_Lcom_braintreepayments_api_ThreeDSecureListener_;
	}

	/// <summary>
	/// Java-to-managed path for setListener. It wraps the listener handle as IThreeDSecureListener
	/// and calls the virtual method.
	/// </summary>
	static void n_SetListener_Lcom_braintreepayments_api_ThreeDSecureListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
	{
		var __this = global::Java.Lang.Object.GetObject<ThreeDSecureClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var listener = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.IThreeDSecureListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
		__this.SetListener (listener);
	}
#pragma warning restore 0169

	/// <summary>
	/// Passes a listener to Java setListener. A null listener becomes IntPtr.Zero.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1801:AvoidUnusedParameters", Justification = "MCW")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "RCS1161:Unused method group result.", Justification = "MCW")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "RCS1047:Non-asynchronous method name should not end with 'Async'.", Justification = "MCW")]
	[global::Android.Runtime.Register ("setListener", "(Lcom/braintreepayments/api/ThreeDSecureListener;)V", "GetSetListener_Lcom_braintreepayments_api_ThreeDSecureListener_Handler")]
	public unsafe virtual void SetListener (global::Com.Braintreepayments.Api.IThreeDSecureListener? listener)
	{
		const string __id = "setListener.(Lcom/braintreepayments/api/ThreeDSecureListener;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The listener is an interface, so it is cast to Java.Lang.Object to read its handle.
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the listener wrapper alive while Java stores or uses its handle during the
			// call.
			GC.KeepAlive (listener);
		}
	}

	/// <summary>
	/// Creates an IThreeDSecureListenerImplementor and passes this client to its constructor.
	/// </summary>
	private global::Com.Braintreepayments.Api.IThreeDSecureListenerImplementor? __CreateIThreeDSecureListenerImplementor ()
	{
		return new global::Com.Braintreepayments.Api.IThreeDSecureListenerImplementor (this);
	}

	/// <summary>
	/// Shared member table for every call in the class. It is keyed by the Java class name and the
	/// managed type, and it finds each constructor and method ID by the descriptors used above.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/ThreeDSecureClient", typeof (ThreeDSecureClient));
}
