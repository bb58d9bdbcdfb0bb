/*
 * Lets managed code call onResult(boolean, Exception) on a Java object that implements
 * GooglePayIsReadyToPayCallback, and holds the static entry point for Java calls into a managed
 * implementation. The boolean travels as a plain value in both directions, so only the exception
 * needs handle mapping. The constructor validates the handle and keeps a global reference to the
 * object's runtime class, used for a one-time method ID lookup and released in Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Braintreepayments.Api;

[Register ("com/braintreepayments/api/GooglePayIsReadyToPayCallback", DoNotGenerateAcw=true)]
internal class IGooglePayIsReadyToPayCallbackInvoker : Java.Lang.Object, IGooglePayIsReadyToPayCallback {

    static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/GooglePayIsReadyToPayCallback", typeof (IGooglePayIsReadyToPayCallbackInvoker));

    static IntPtr java_class_ref {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers {
        get { return _members; }
    }

    [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass {
        get { return class_ref; }
    }

    [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
    protected override System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Global reference owned by this instance; it is zero after Dispose.
    /// </summary>
    IntPtr class_ref;

    public static IGooglePayIsReadyToPayCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
    {
        return GetObject<IGooglePayIsReadyToPayCallback> (handle, transfer);
    }

    static IntPtr Validate (IntPtr handle)
    {
        // Rejects any handle whose object does not implement the interface, throwing
        // InvalidCastException that names the real Java class before the base constructor keeps
        // the handle.
        if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
            throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.braintreepayments.api.GooglePayIsReadyToPayCallback'.");
        return handle;
    }

    protected override void Dispose (bool disposing)
    {
        if (class_ref != IntPtr.Zero)
            JNIEnv.DeleteGlobalRef (class_ref);
        // Cleared so a second Dispose cannot delete the same global reference twice.
        class_ref = IntPtr.Zero;
        base.Dispose (disposing);
    }

    public IGooglePayIsReadyToPayCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
    {
        // The local class reference lasts only for this native frame, so it is promoted to a
        // global one and freed right away.
        IntPtr local_ref = JNIEnv.GetObjectClass (((Java.Lang.Object) this).Handle);
        class_ref = JNIEnv.NewGlobalRef (local_ref);
        JNIEnv.DeleteLocalRef (local_ref);
    }

    static Delegate? cb_onResult_ZLjava_lang_Exception_;
#pragma warning disable 0169
    static Delegate GetOnResult_ZLjava_lang_Exception_Handler ()
    {
        if (cb_onResult_ZLjava_lang_Exception_ is null)
            cb_onResult_ZLjava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_OnResult_ZLjava_lang_Exception_);
        return cb_onResult_ZLjava_lang_Exception_;
    }

    static void n_OnResult_ZLjava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
    {
        // Only the instance and the exception are handles to map, and DoNotTransfer leaves both
        // references owned by the Java caller. The ! marks do not check for null.
        var __this = GetObject<Com.Braintreepayments.Api.IGooglePayIsReadyToPayCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var p1 = GetObject<Java.Lang.Exception> (native_p1, JniHandleOwnership.DoNotTransfer)!;
        __this.OnResult (p0, p1);
    }
#pragma warning restore 0169

    IntPtr id_onResult_ZLjava_lang_Exception_;
    public unsafe void OnResult (bool p0, Java.Lang.Exception? p1)
    {
        if (id_onResult_ZLjava_lang_Exception_ == IntPtr.Zero)
            id_onResult_ZLjava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onResult", "(ZLjava/lang/Exception;)V");
        JValue* __args = stackalloc JValue [2];
        // The bool goes into the JValue directly, matching the Z in the method signature, so no
        // reference needs freeing afterward.
        __args [0] = new JValue (p0);
        __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((Java.Lang.Throwable) p1).Handle);
        JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_onResult_ZLjava_lang_Exception_, __args);
    }

}
