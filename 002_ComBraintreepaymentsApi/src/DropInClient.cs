/*
 * Wraps a Java Drop-in client object so managed code can create it and call its methods through
 * JNI. Each constructor turns its arguments into JNI handles, creates the Java instance in two
 * steps, and binds the new handle to this wrapper. Each public method calls the matching Java
 * method by name and JNI signature through the shared static `_members` table. The reverse path
 * works through a lazily cached static delegate per virtual method: Java calls an `n_` method,
 * which finds the managed wrappers for the raw handles and calls the virtual C# method, so
 * overrides in managed subclasses run.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api {

	/// <summary>
	/// <para>A class for interacting with the Drop-in payments UI. See <c><format type="text/html"><a href="https://developer.paypal.com/braintree/docs/guides/drop-in/overview/android/v4" target="_blank">Drop-in Payments Overview</a></format></c> for an overview of the API.</para>
	/// </summary>
	/// <java-name>
	/// com/braintreepayments/api/DropInClient
	/// </java-name>
	[global::Android.Runtime.Register ("com/braintreepayments/api/DropInClient", DoNotGenerateAcw=true)]
	public class DropInClient : global::Java.Lang.Object {
		/// <summary>
		/// Returns the same class handle as ThresholdClass, read from the shared `_members` table.
		/// Internal code can use it without an instance.
		/// </summary>
		internal static new IntPtr class_ref {
			// The handle belongs to the class reference that `_members` holds, so callers must not
			// delete it.
			get => _members.JniPeerType.PeerReference.Handle;
		}

		/// <summary>
		/// Gives the base `Java.Lang.Object` the table it uses to resolve Java method and
		/// constructor IDs for this class. It is hidden from the debugger and from IntelliSense
		/// because it is plumbing.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Every instance returns the one static table, so method IDs resolved for one instance
			// serve all instances.
			get => _members;
		}

		/// <summary>
		/// Together with ThresholdType, reports the Java class and managed type this binding
		/// matches. The runtime uses them to tell this exact class apart from managed subclasses of
		/// it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// This is the same Java class handle that class_ref returns.
			get => _members.JniPeerType.PeerReference.Handle;
		}

		/// <summary>
		/// Names the managed type that matches the Java class. An instance whose `GetType()`
		/// differs from this is a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Taken from `_members`, which is built with `typeof (DropInClient)`, so this is
			// always DropInClient itself.
			get => _members.ManagedPeerType;
		}

		/// <summary>
		/// Used when a Java reference already exists and only a managed wrapper is needed.
		/// `transfer` decides whether this wrapper takes ownership of that reference. No Java
		/// object is created here.
		/// </summary>
		protected DropInClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// <para>Constructor used when the token will be provided separately</para>
		/// </summary>
		/// <java-name>
		/// <constructor javaConstructorDeclaration="com.braintreepayments.api.DropInClient(android.content.Context,java.lang.String,com.braintreepayments.api.DropInRequest);" />
		/// </java-name>
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInClient']/constructor[@name='DropInClient' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.braintreepayments.api.DropInRequest']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Lcom/braintreepayments/api/DropInRequest;)V", "")]
		[Obsolete ("deprecated")]
		public unsafe DropInClient (global::Android.Content.Context? context, string? authorization, global::Com.Braintreepayments.Api.DropInRequest? dropInRequest) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this wrapper is already bound to a Java object, so the
			// constructor returns early instead of creating a second Java instance.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Creates a Java string local reference from the managed authorization text. The local
			// reference has to be released in the finally block below, whether or not construction
			// succeeds.
			IntPtr native_authorization = JNIEnv.NewString (authorization);
			// Everything after the string is created sits inside the try, so the string reference
			// is freed even if creating the instance throws.
			try {
				// The argument block lives on the stack and holds one slot per parameter of the
				// JNI signature, in signature order: context, authorization string, request.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// A null managed argument becomes IntPtr.Zero, which Java receives as null.
				// Otherwise the wrapper's existing handle is passed without copying the object.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_authorization);
				// The request goes in the third slot, matching its position in the descriptor
				// string used below.
				__args [2] = new JniArgumentValue ((dropInRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dropInRequest).Handle);
				// Passing `GetType()` lets a managed subclass get an instance of its own Java
				// class rather than the base Java class. The descriptor string must match the Java
				// constructor exactly, or the lookup fails.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Lcom/braintreepayments/api/DropInRequest;)V", GetType (), __args);
				// The handle is bound to this wrapper between the start and finish calls. That way
				// the wrapper is already linked to its Java object when FinishCreateInstance runs.
				// TransferLocalRef hands the local reference to the wrapper to manage.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same descriptor and arguments as
				// StartCreateInstance. The two calls must stay paired and use identical
				// signatures.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Lcom/braintreepayments/api/DropInRequest;)V", this, __args);
			} finally {
				// Releases the temporary Java string. Java keeps its own reference to the value if
				// it needs it after the constructor.
				JNIEnv.DeleteLocalRef (native_authorization);
				// Keeps the managed wrappers reachable until after the JNI call, so their handles
				// cannot be collected while Java is still reading the argument block.
				GC.KeepAlive (context);
				GC.KeepAlive (dropInRequest);
			}
		}


		/// <summary>
		/// <para>Constructor to invoke Drop-in from a <c>Fragment</c> without providing a DropInRequest</para>
		/// <para><para>AndroidX.Fragment.App.Fragment </para><para>ClientTokenProvider </para></para>
		/// </summary>
		/// <java-name>
		/// <constructor javaConstructorDeclaration="com.braintreepayments.api.DropInClient(androidx.fragment.app.Fragment,com.braintreepayments.api.ClientTokenProvider);" />
		/// </java-name>
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInClient']/constructor[@name='DropInClient' and count(parameter)=2 and parameter[1][@type='androidx.fragment.app.Fragment'] and parameter[2][@type='com.braintreepayments.api.ClientTokenProvider']]"
		[Register (".ctor", "(Landroidx/fragment/app/Fragment;Lcom/braintreepayments/api/ClientTokenProvider;)V", "")]
		public unsafe DropInClient (global::AndroidX.Fragment.App.Fragment? fragment, global::Com.Braintreepayments.Api.IClientTokenProvider? clientTokenProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as in the other constructors: an already bound wrapper creates no
			// new Java object.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// This overload takes no string, so there is no local reference to delete. The finally
			// block only keeps the arguments alive.
			try {
				// Two slots, for the fragment and the token provider, in the order of the
				// descriptor below.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((fragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
				// The provider is an interface type, so it is cast to `Java.Lang.Object` to reach
				// its handle. A null provider is passed to Java as null.
				__args [1] = new JniArgumentValue ((clientTokenProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clientTokenProvider).Handle);
				// The descriptor selects the Java constructor that takes a Fragment and a
				// ClientTokenProvider. It must match the slot order above.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Landroidx/fragment/app/Fragment;Lcom/braintreepayments/api/ClientTokenProvider;)V", GetType (), __args);
				// The handle is bound before the finish call, as in every constructor here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroidx/fragment/app/Fragment;Lcom/braintreepayments/api/ClientTokenProvider;)V", this, __args);
			} finally {
				// Both arguments stay reachable until the Java constructor has returned.
				GC.KeepAlive (fragment);
				GC.KeepAlive (clientTokenProvider);
			}
		}


		/// <summary>
		/// <para>Constructor to invoke Drop-in from a <c>Fragment</c> with a <c>DropInRequest</c> and <c>ClientToken</c></para>
		/// <para><para>AndroidX.Fragment.App.Fragment </para><para>DropInRequest </para><para>ClientTokenProvider </para></para>
		/// </summary>
		/// <java-name>
		/// <constructor javaConstructorDeclaration="com.braintreepayments.api.DropInClient(androidx.fragment.app.Fragment,com.braintreepayments.api.DropInRequest,com.braintreepayments.api.ClientTokenProvider);" />
		/// </java-name>
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInClient']/constructor[@name='DropInClient' and count(parameter)=3 and parameter[1][@type='androidx.fragment.app.Fragment'] and parameter[2][@type='com.braintreepayments.api.DropInRequest'] and parameter[3][@type='com.braintreepayments.api.ClientTokenProvider']]"
		[Register (".ctor", "(Landroidx/fragment/app/Fragment;Lcom/braintreepayments/api/DropInRequest;Lcom/braintreepayments/api/ClientTokenProvider;)V", "")]
		[Obsolete ("deprecated")]
		public unsafe DropInClient (global::AndroidX.Fragment.App.Fragment? fragment, global::Com.Braintreepayments.Api.DropInRequest? dropInRequest, global::Com.Braintreepayments.Api.IClientTokenProvider? clientTokenProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return for an already bound wrapper.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Three slots in descriptor order: fragment, request, provider.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((fragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
				// The request sits in the middle slot here, unlike the Context overload, where it
				// comes last.
				__args [1] = new JniArgumentValue ((dropInRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dropInRequest).Handle);
				__args [2] = new JniArgumentValue ((clientTokenProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clientTokenProvider).Handle);
				// This descriptor picks the Fragment, DropInRequest, ClientTokenProvider
				// constructor. Reordering the slots without changing the descriptor would pass the
				// wrong object types to Java.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Landroidx/fragment/app/Fragment;Lcom/braintreepayments/api/DropInRequest;Lcom/braintreepayments/api/ClientTokenProvider;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroidx/fragment/app/Fragment;Lcom/braintreepayments/api/DropInRequest;Lcom/braintreepayments/api/ClientTokenProvider;)V", this, __args);
			} finally {
				// All three wrappers stay alive through the JNI call.
				GC.KeepAlive (fragment);
				GC.KeepAlive (dropInRequest);
				GC.KeepAlive (clientTokenProvider);
			}
		}


		/// <summary>
		/// <para>Constructor to invoke Drop-in from a <c>Fragment</c> with a <c>DropInRequest</c> and a client token</para>
		/// <para><para>AndroidX.Fragment.App.Fragment </para><para>DropInRequest </para></para>
		/// </summary>
		/// <java-name>
		/// <constructor javaConstructorDeclaration="com.braintreepayments.api.DropInClient(androidx.fragment.app.Fragment,com.braintreepayments.api.DropInRequest,java.lang.String);" />
		/// </java-name>
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInClient']/constructor[@name='DropInClient' and count(parameter)=3 and parameter[1][@type='androidx.fragment.app.Fragment'] and parameter[2][@type='com.braintreepayments.api.DropInRequest'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Landroidx/fragment/app/Fragment;Lcom/braintreepayments/api/DropInRequest;Ljava/lang/String;)V", "")]
		[Obsolete ("deprecated")]
		public unsafe DropInClient (global::AndroidX.Fragment.App.Fragment? fragment, global::Com.Braintreepayments.Api.DropInRequest? dropInRequest, string? authorization) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return for an already bound wrapper.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// This overload passes the authorization as a Java string, so it creates a local
			// reference that the finally block frees.
			IntPtr native_authorization = JNIEnv.NewString (authorization);
			try {
				// Three slots: fragment, request, then the string reference.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((fragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
				__args [1] = new JniArgumentValue ((dropInRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dropInRequest).Handle);
				// The raw string reference goes in directly. It is not a managed wrapper, so it is
				// released with DeleteLocalRef rather than kept alive.
				__args [2] = new JniArgumentValue (native_authorization);
				// The descriptor ends in `Ljava/lang/String;`, which selects the string-based
				// Fragment constructor over the provider-based one.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Landroidx/fragment/app/Fragment;Lcom/braintreepayments/api/DropInRequest;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroidx/fragment/app/Fragment;Lcom/braintreepayments/api/DropInRequest;Ljava/lang/String;)V", this, __args);
			} finally {
				// The string reference is deleted on both the success and the failure path.
				JNIEnv.DeleteLocalRef (native_authorization);
				GC.KeepAlive (fragment);
				GC.KeepAlive (dropInRequest);
			}
		}


		/// <summary>
		/// <para>Constructor to invoke Drop-in from a <c>Fragment</c> initialized with a client token</para>
		/// <para><para>AndroidX.Fragment.App.Fragment </para></para>
		/// </summary>
		/// <java-name>
		/// <constructor javaConstructorDeclaration="com.braintreepayments.api.DropInClient(androidx.fragment.app.Fragment,java.lang.String);" />
		/// </java-name>
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInClient']/constructor[@name='DropInClient' and count(parameter)=2 and parameter[1][@type='androidx.fragment.app.Fragment'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Landroidx/fragment/app/Fragment;Ljava/lang/String;)V", "")]
		public unsafe DropInClient (global::AndroidX.Fragment.App.Fragment? fragment, string? authorization) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return for an already bound wrapper.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// A temporary Java string for the authorization, freed in the finally block below.
			IntPtr native_authorization = JNIEnv.NewString (authorization);
			try {
				// Two slots, for the fragment and the string.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((fragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
				__args [1] = new JniArgumentValue (native_authorization);
				// Selects the two-argument Fragment constructor that takes a string, without a
				// request.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Landroidx/fragment/app/Fragment;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroidx/fragment/app/Fragment;Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the temporary string. Only the fragment wrapper needs keeping alive.
				JNIEnv.DeleteLocalRef (native_authorization);
				GC.KeepAlive (fragment);
			}
		}


		/// <summary>
		/// <para>Constructor to invoke Drop-in from an <c>FragmentActivity</c></para>
		/// <para><para>AndroidX.Fragment.App.FragmentActivity </para><para>ClientTokenProvider </para></para>
		/// </summary>
		/// <java-name>
		/// <constructor javaConstructorDeclaration="com.braintreepayments.api.DropInClient(androidx.fragment.app.FragmentActivity,com.braintreepayments.api.ClientTokenProvider);" />
		/// </java-name>
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInClient']/constructor[@name='DropInClient' and count(parameter)=2 and parameter[1][@type='androidx.fragment.app.FragmentActivity'] and parameter[2][@type='com.braintreepayments.api.ClientTokenProvider']]"
		[Register (".ctor", "(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/ClientTokenProvider;)V", "")]
		public unsafe DropInClient (global::AndroidX.Fragment.App.FragmentActivity? activity, global::Com.Braintreepayments.Api.IClientTokenProvider? clientTokenProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return for an already bound wrapper.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// The activity and provider overload passes no strings, so nothing needs deleting.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A FragmentActivity is marshalled the same way as a Fragment: its wrapper handle
				// is passed, or IntPtr.Zero for null.
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue ((clientTokenProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clientTokenProvider).Handle);
				// The descriptor's first parameter type is FragmentActivity, which keeps this
				// separate from the Fragment overload with the same second parameter.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/ClientTokenProvider;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/ClientTokenProvider;)V", this, __args);
			} finally {
				// Keeps both wrappers reachable until after the Java call.
				GC.KeepAlive (activity);
				GC.KeepAlive (clientTokenProvider);
			}
		}


		/// <summary>
		/// <para>Constructor to invoke Drop-in from an <c>FragmentActivity</c> with a <c>DropInRequest</c> and <c>ClientTokenProvider</c></para>
		/// <para><para>AndroidX.Fragment.App.FragmentActivity </para><para>DropInRequest </para><para>ClientTokenProvider </para></para>
		/// </summary>
		/// <java-name>
		/// <constructor javaConstructorDeclaration="com.braintreepayments.api.DropInClient(androidx.fragment.app.FragmentActivity,com.braintreepayments.api.DropInRequest,com.braintreepayments.api.ClientTokenProvider);" />
		/// </java-name>
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInClient']/constructor[@name='DropInClient' and count(parameter)=3 and parameter[1][@type='androidx.fragment.app.FragmentActivity'] and parameter[2][@type='com.braintreepayments.api.DropInRequest'] and parameter[3][@type='com.braintreepayments.api.ClientTokenProvider']]"
		[Register (".ctor", "(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/DropInRequest;Lcom/braintreepayments/api/ClientTokenProvider;)V", "")]
		[Obsolete ("deprecated")]
		public unsafe DropInClient (global::AndroidX.Fragment.App.FragmentActivity? activity, global::Com.Braintreepayments.Api.DropInRequest? dropInRequest, global::Com.Braintreepayments.Api.IClientTokenProvider? clientTokenProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return for an already bound wrapper.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Three slots in descriptor order: activity, request, provider.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue ((dropInRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dropInRequest).Handle);
				__args [2] = new JniArgumentValue ((clientTokenProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clientTokenProvider).Handle);
				// Selects the FragmentActivity, DropInRequest, ClientTokenProvider constructor.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/DropInRequest;Lcom/braintreepayments/api/ClientTokenProvider;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/DropInRequest;Lcom/braintreepayments/api/ClientTokenProvider;)V", this, __args);
			} finally {
				// All three arguments stay alive through construction.
				GC.KeepAlive (activity);
				GC.KeepAlive (dropInRequest);
				GC.KeepAlive (clientTokenProvider);
			}
		}


		/// <summary>
		/// <para>Constructor to invoke Drop-in from an <c>FragmentActivity</c> with a <c>DropInRequest</c> and client token</para>
		/// <para><para>AndroidX.Fragment.App.FragmentActivity </para><para>DropInRequest </para></para>
		/// </summary>
		/// <java-name>
		/// <constructor javaConstructorDeclaration="com.braintreepayments.api.DropInClient(androidx.fragment.app.FragmentActivity,com.braintreepayments.api.DropInRequest,java.lang.String);" />
		/// </java-name>
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInClient']/constructor[@name='DropInClient' and count(parameter)=3 and parameter[1][@type='androidx.fragment.app.FragmentActivity'] and parameter[2][@type='com.braintreepayments.api.DropInRequest'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/DropInRequest;Ljava/lang/String;)V", "")]
		[Obsolete ("deprecated")]
		public unsafe DropInClient (global::AndroidX.Fragment.App.FragmentActivity? activity, global::Com.Braintreepayments.Api.DropInRequest? dropInRequest, string? authorization) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return for an already bound wrapper.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// The authorization string becomes a temporary local reference and is deleted in the
			// finally block.
			IntPtr native_authorization = JNIEnv.NewString (authorization);
			try {
				// Three slots: activity, request, then the string reference.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue ((dropInRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dropInRequest).Handle);
				__args [2] = new JniArgumentValue (native_authorization);
				// Selects the FragmentActivity, DropInRequest, String constructor.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/DropInRequest;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/DropInRequest;Ljava/lang/String;)V", this, __args);
			} finally {
				// Deletes the string reference. The two wrappers are only kept alive.
				JNIEnv.DeleteLocalRef (native_authorization);
				GC.KeepAlive (activity);
				GC.KeepAlive (dropInRequest);
			}
		}


		/// <summary>
		/// <para>Constructor to invoke Drop-in from an <c>FragmentActivity</c> initialized with a client token</para>
		/// <para><para>AndroidX.Fragment.App.FragmentActivity </para></para>
		/// </summary>
		/// <java-name>
		/// <constructor javaConstructorDeclaration="com.braintreepayments.api.DropInClient(androidx.fragment.app.FragmentActivity,java.lang.String);" />
		/// </java-name>
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInClient']/constructor[@name='DropInClient' and count(parameter)=2 and parameter[1][@type='androidx.fragment.app.FragmentActivity'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Landroidx/fragment/app/FragmentActivity;Ljava/lang/String;)V", "")]
		public unsafe DropInClient (global::AndroidX.Fragment.App.FragmentActivity? activity, string? authorization) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return for an already bound wrapper.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// A temporary Java string for the authorization.
			IntPtr native_authorization = JNIEnv.NewString (authorization);
			try {
				// Two slots, for the activity and the string.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_authorization);
				// Selects the two-argument FragmentActivity constructor that takes a string.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Landroidx/fragment/app/FragmentActivity;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroidx/fragment/app/FragmentActivity;Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the string reference after construction, whatever the outcome.
				JNIEnv.DeleteLocalRef (native_authorization);
				GC.KeepAlive (activity);
			}
		}

#pragma warning disable 0169

		static Delegate? cb_fetchMostRecentPaymentMethod_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_FetchMostRecentPaymentMethodCallback_;
#pragma warning restore 0169

		/// <summary>
		/// Named in the Register attribute below, so the runtime calls it when it binds the Java
		/// native method. It builds the delegate on first use and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetFetchMostRecentPaymentMethod_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_FetchMostRecentPaymentMethodCallback_Handler ()
		{
			// Lazy creation means a delegate is only built for methods Java actually calls into.
			// Two threads racing here would at worst each build an equivalent delegate.
			if (cb_fetchMostRecentPaymentMethod_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_FetchMostRecentPaymentMethodCallback_ == null)
				cb_fetchMostRecentPaymentMethod_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_FetchMostRecentPaymentMethodCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FetchMostRecentPaymentMethod_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_FetchMostRecentPaymentMethodCallback_);
			return cb_fetchMostRecentPaymentMethod_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_FetchMostRecentPaymentMethodCallback_;
		}

		/// <summary>
		/// Entry point from Java. It maps the receiver and both arguments back to managed wrappers
		/// without taking ownership of the handles (DoNotTransfer), then calls the virtual method
		/// so a managed override runs.
		/// </summary>
		static void n_FetchMostRecentPaymentMethod_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_FetchMostRecentPaymentMethodCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var activity = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.FragmentActivity> (native_activity, JniHandleOwnership.DoNotTransfer)!;
			var callback = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.IFetchMostRecentPaymentMethodCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			// Because this call goes through the virtual method, an override in a subclass handles
			// calls that start in Java.
			__this.FetchMostRecentPaymentMethod (activity, callback);
		}

		/// <summary>
		/// Links the Java name and JNI signature to the handler getter above. That is how calls
		/// from Java and calls from C# meet in one method.
		/// </summary>
		[Register ("fetchMostRecentPaymentMethod", "(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/FetchMostRecentPaymentMethodCallback;)V", "GetFetchMostRecentPaymentMethod_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_FetchMostRecentPaymentMethodCallback_Handler")]
		public virtual unsafe void FetchMostRecentPaymentMethod (global::AndroidX.Fragment.App.FragmentActivity? activity, global::Com.Braintreepayments.Api.IFetchMostRecentPaymentMethodCallback? callback)
		{
			// The key joins the Java method name and its signature. `_members` resolves the method
			// ID from this string, so both parts must match the Java declaration.
			const string __id = "fetchMostRecentPaymentMethod.(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/FetchMostRecentPaymentMethodCallback;)V";
			try {
				// Two slots, for the activity and the callback.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// The callback's handle is passed to Java, which calls it later. The managed
				// callback object must therefore stay referenced by the caller, not only for the
				// length of this call.
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// Calls the Java method on this wrapper's Java object. A managed subclass override
				// that calls back into the base class ends up here.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the arguments reachable until the JNI call returns.
				GC.KeepAlive (activity);
				GC.KeepAlive (callback);
			}
		}

#pragma warning disable 0169

		/// <summary>
		/// Delegate cache for calls from Java into InvalidateClientToken.
		/// </summary>
		static Delegate? cb_invalidateClientToken;
#pragma warning restore 0169

		/// <summary>
		/// Builds the delegate on first use, using the two-pointer, no-argument marshal shape that
		/// matches `()V`.
		/// </summary>
		static Delegate GetInvalidateClientTokenHandler ()
		{
			if (cb_invalidateClientToken == null)
				cb_invalidateClientToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InvalidateClientToken);
			return cb_invalidateClientToken;
		}

		/// <summary>
		/// Resolves the receiver only, since the Java method takes no parameters.
		/// </summary>
		static void n_InvalidateClientToken (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InvalidateClientToken ();
		}

		/// <summary>
		/// Registers the Java method `invalidateClientToken` with signature `()V` and its handler
		/// getter.
		/// </summary>
		[Register ("invalidateClientToken", "()V", "GetInvalidateClientTokenHandler")]
		public virtual unsafe void InvalidateClientToken ()
		{
			// The key for the parameterless Java method.
			const string __id = "invalidateClientToken.()V";
			try {
				// No arguments, so null is passed in place of an argument block, and the finally
				// block has nothing to keep alive.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169

		/// <summary>
		/// Delegate cache for the parameterless LaunchDropIn.
		/// </summary>
		static Delegate? cb_launchDropIn;
#pragma warning restore 0169

		/// <summary>
		/// Marked Obsolete to match the obsolete public LaunchDropIn it leads to. An obsolete
		/// member can call another obsolete member without raising the warning.
		/// </summary>
		[Obsolete]
		static Delegate GetLaunchDropInHandler ()
		{
			// Created once and reused for every later registration lookup.
			if (cb_launchDropIn == null)
				cb_launchDropIn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LaunchDropIn);
			return cb_launchDropIn;
		}

		/// <summary>
		/// Obsolete for the same reason as the handler getter, since it calls the obsolete
		/// overload.
		/// </summary>
		[Obsolete]
		static void n_LaunchDropIn (IntPtr jnienv, IntPtr native__this)
		{
			// Maps only the receiver, then dispatches virtually to LaunchDropIn().
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LaunchDropIn ();
		}

		/// <summary>
		/// <para>Launches Drop-in UI. This must be called after Drop-in is opened via deep link using <c>@{code DropInClient#canHandleAppSwitchReturn</c>}, which checks if the received deep link response is meant for Drop-in. Note: This method only needs to be called when Drop-in needs to be invoked after being closed.</para>
		/// </summary>
		/// <java-name>
		/// <method jni-signature="()V">
		/// com.braintreepayments.api.DropInClient.launchDropIn()
		/// </method>
		/// </java-name>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInClient']/method[@name='launchDropIn' and count(parameter)=0]"
		[Register ("launchDropIn", "()V", "GetLaunchDropInHandler")]
		[Obsolete ("deprecated")]
		public virtual unsafe void LaunchDropIn ()
		{
			// Key for the parameterless overload. The one-argument overload below uses a different
			// key.
			const string __id = "launchDropIn.()V";
			try {
				// No arguments are passed, so the call takes null for the argument block.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169

		/// <summary>
		/// Each overload needs its own cache field, because each JNI signature needs its own
		/// delegate.
		/// </summary>
		static Delegate? cb_launchDropIn_Lcom_braintreepayments_api_DropInRequest_;
#pragma warning restore 0169

		/// <summary>
		/// Uses the one-reference marshal shape to match the single DropInRequest parameter.
		/// </summary>
		static Delegate GetLaunchDropIn_Lcom_braintreepayments_api_DropInRequest_Handler ()
		{
			if (cb_launchDropIn_Lcom_braintreepayments_api_DropInRequest_ == null)
				cb_launchDropIn_Lcom_braintreepayments_api_DropInRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LaunchDropIn_Lcom_braintreepayments_api_DropInRequest_);
			return cb_launchDropIn_Lcom_braintreepayments_api_DropInRequest_;
		}

		/// <summary>
		/// Maps the receiver and the request handle to managed wrappers, then calls the
		/// one-argument overload.
		/// </summary>
		static void n_LaunchDropIn_Lcom_braintreepayments_api_DropInRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var request = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
			__this.LaunchDropIn (request);
		}

		/// <summary>
		/// <para>Launches Drop-in UI with a <c>DropInRequest</c>. This must be called after Drop-in is opened via deep link using <c>@code DropInClient#canHandleAppSwitchReturn</c>, which checks if the received deep link response is meant for Drop-in. Note: This method only needs to be called when Drop-in needs to be invoked after being closed.</para>
		/// <para><para>DropInRequest </para></para>
		/// </summary>
		/// <java-name>
		/// <method jni-signature="(Lcom/braintreepayments/api/DropInRequest;)V">
		/// com.braintreepayments.api.DropInClient.launchDropIn(com.braintreepayments.api.DropInRequest)
		/// </method>
		/// </java-name>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInClient']/method[@name='launchDropIn' and count(parameter)=1 and parameter[1][@type='com.braintreepayments.api.DropInRequest']]"
		[Register ("launchDropIn", "(Lcom/braintreepayments/api/DropInRequest;)V", "GetLaunchDropIn_Lcom_braintreepayments_api_DropInRequest_Handler")]
		public virtual unsafe void LaunchDropIn (global::Com.Braintreepayments.Api.DropInRequest? request)
		{
			// The descriptor in this key separates it from the parameterless `launchDropIn` with
			// the same name.
			const string __id = "launchDropIn.(Lcom/braintreepayments/api/DropInRequest;)V";
			try {
				// One slot, for the request.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null request is passed to Java as null. This code does not check for it.
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				// Dispatches to the Java `launchDropIn(DropInRequest)` method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the request wrapper alive until Java has received it.
				GC.KeepAlive (request);
			}
		}

#pragma warning disable 0169

		/// <summary>
		/// Delegate cache for LaunchDropInForResult, whose signature mixes an object and an int.
		/// </summary>
		static Delegate? cb_launchDropInForResult_Landroidx_fragment_app_FragmentActivity_I;
#pragma warning restore 0169

		/// <summary>
		/// Obsolete to match the obsolete method it leads to.
		/// </summary>
		[Obsolete]
		static Delegate GetLaunchDropInForResult_Landroidx_fragment_app_FragmentActivity_IHandler ()
		{
			// The PPLI shape carries one reference and one int after the environment and receiver
			// pointers, matching the `(L...;I)V` signature.
			if (cb_launchDropInForResult_Landroidx_fragment_app_FragmentActivity_I == null)
				cb_launchDropInForResult_Landroidx_fragment_app_FragmentActivity_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_LaunchDropInForResult_Landroidx_fragment_app_FragmentActivity_I);
			return cb_launchDropInForResult_Landroidx_fragment_app_FragmentActivity_I;
		}

		/// <summary>
		/// The int request code arrives as a plain value and needs no wrapper lookup, unlike the
		/// activity handle.
		/// </summary>
		[Obsolete]
		static void n_LaunchDropInForResult_Landroidx_fragment_app_FragmentActivity_I (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, int requestCode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var activity = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.FragmentActivity> (native_activity, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches virtually, so a subclass override sees calls that start in Java.
			__this.LaunchDropInForResult (activity, requestCode);
		}

		/// <summary>
		/// <para>Launches Drop-in UI using the activity's result mechanism (<c>Activity.startActivityForResult</c>) Note that you will need to register for the result in the activity or fragment that you launch Drop-in with. The results will be received in the method that was provided when registering for the result. Note: This method only needs to be called when Drop-in needs to be invoked after being closed.</para>
		/// <para><para>AndroidX.Fragment.App.FragmentActivity </para></para>
		/// </summary>
		/// <java-name>
		/// <method jni-signature="(Landroidx/fragment/app/FragmentActivity;I)V">
		/// com.braintreepayments.api.DropInClient.launchDropInForResult(androidx.fragment.app.FragmentActivity,int)
		/// </method>
		/// </java-name>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInClient']/method[@name='launchDropInForResult' and count(parameter)=2 and parameter[1][@type='androidx.fragment.app.FragmentActivity'] and parameter[2][@type='int']]"
		[Register ("launchDropInForResult", "(Landroidx/fragment/app/FragmentActivity;I)V", "GetLaunchDropInForResult_Landroidx_fragment_app_FragmentActivity_IHandler")]
		[Obsolete ("deprecated")]
		public virtual unsafe void LaunchDropInForResult (global::AndroidX.Fragment.App.FragmentActivity? activity, int requestCode)
		{
			// The `I` in the key is the int request code parameter.
			const string __id = "launchDropInForResult.(Landroidx/fragment/app/FragmentActivity;I)V";
			try {
				// Two slots, holding an object handle and a primitive int.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// The request code is copied into the slot by value. Zero or negative values are
				// passed to Java unchanged.
				__args [1] = new JniArgumentValue (requestCode);
				// Calls the Java method on this client's Java object.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the activity is a wrapper that needs keeping alive. The int needs no such
				// step.
				GC.KeepAlive (activity);
			}
		}

#pragma warning disable 0169

		/// <summary>
		/// Delegate cache for the SetListener callback path.
		/// </summary>
		static Delegate? cb_setListener_Lcom_braintreepayments_api_DropInListener_;
#pragma warning restore 0169

		/// <summary>
		/// Built once, with the one-reference marshal shape that matches the single listener
		/// parameter.
		/// </summary>
		static Delegate GetSetListener_Lcom_braintreepayments_api_DropInListener_Handler ()
		{
			if (cb_setListener_Lcom_braintreepayments_api_DropInListener_ == null)
				cb_setListener_Lcom_braintreepayments_api_DropInListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetListener_Lcom_braintreepayments_api_DropInListener_);
			return cb_setListener_Lcom_braintreepayments_api_DropInListener_;
		}

		/// <summary>
		/// Maps the receiver and the listener handle to wrappers, then dispatches to SetListener.
		/// </summary>
		static void n_SetListener_Lcom_braintreepayments_api_DropInListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener is retrieved as the `IDropInListener` interface, because Java passes an
			// interface-typed reference.
			var listener = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.IDropInListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.SetListener (listener);
		}

		/// <summary>
		/// <para>The paymentListener to notify when the Drop-in has completed. Listener returns <c>DropInResult or Exception</c> Example Java Version -<code> dropInClient.setListener(new DropInListener() { @Override public void onDropInSuccess(DropInResult result) { // use the result to update your UI and send a nonce to your server } @Override public void onDropInFailure(Exception error) { // handle error } }) </code></para>
		/// <para><para>DropInListener </para></para>
		/// </summary>
		/// <java-name>
		/// <method jni-signature="(Lcom/braintreepayments/api/DropInListener;)V">
		/// com.braintreepayments.api.DropInClient.setListener(com.braintreepayments.api.DropInListener)
		/// </method>
		/// </java-name>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInClient']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.braintreepayments.api.DropInListener']]"
		[Register ("setListener", "(Lcom/braintreepayments/api/DropInListener;)V", "GetSetListener_Lcom_braintreepayments_api_DropInListener_Handler")]
		public virtual unsafe void SetListener (global::Com.Braintreepayments.Api.IDropInListener? listener)
		{
			// The key for `setListener` with a DropInListener parameter.
			const string __id = "setListener.(Lcom/braintreepayments/api/DropInListener;)V";
			try {
				// One slot, for the listener.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Passing null sends Java a null listener. Java holds the handle it is given, so
				// the managed listener must stay referenced for as long as results are expected.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Hands the listener to the Java client, which reports results to it.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener reachable until Java has taken its reference.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Returns a new IDropInListenerImplementor built with this client. Each call creates a
		/// separate instance.
		/// </summary>
		private IDropInListenerImplementor? __CreateIDropInListenerImplementor ()
		{
			return new IDropInListenerImplementor (this);
		}

#pragma warning disable 169
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/DropInClient", typeof (DropInClient));
#pragma warning restore 169
	}
}
