/*
 * Lets managed code call onResult on a Java object that implements
 * GooglePayGetTokenizationParametersCallback, and holds the static entry point for Java calls into
 * a managed implementation. onResult takes Google Pay PaymentMethodTokenizationParameters and a
 * java.util.Collection of Integer. The parameters object passes as its handle, while the
 * collection is converted to or from a JNI handle. The constructor validates the handle and keeps
 * a global reference to the object's runtime class, which OnResult uses to find the method ID once
 * and Dispose releases.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Braintreepayments.Api;

[Register ("com/braintreepayments/api/GooglePayGetTokenizationParametersCallback", DoNotGenerateAcw=true)]
internal class IGooglePayGetTokenizationParametersCallbackInvoker : Java.Lang.Object, IGooglePayGetTokenizationParametersCallback {

    /// <summary>
    /// Static peer table for the Java interface. java_class_ref, JniPeerMembers and ThresholdType
    /// read from it, so every instance shares it.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/GooglePayGetTokenizationParametersCallback", typeof (IGooglePayGetTokenizationParametersCallbackInvoker));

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
    /// Global reference to the wrapped object's own class, set in the constructor and deleted in
    /// Dispose; zero means none is held.
    /// </summary>
    IntPtr class_ref;

    public static IGooglePayGetTokenizationParametersCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
    {
        return GetObject<IGooglePayGetTokenizationParametersCallback> (handle, transfer);
    }

    static IntPtr Validate (IntPtr handle)
    {
        // A handle whose object is not an instance of the interface throws InvalidCastException
        // before the base constructor keeps it.
        if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
            throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.braintreepayments.api.GooglePayGetTokenizationParametersCallback'.");
        return handle;
    }

    protected override void Dispose (bool disposing)
    {
        if (class_ref != IntPtr.Zero)
            JNIEnv.DeleteGlobalRef (class_ref);
        class_ref = IntPtr.Zero;
        base.Dispose (disposing);
    }

    public IGooglePayGetTokenizationParametersCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
    {
        // Class lookup gives a short-lived local reference. Keeping a global copy and freeing the
        // local one lets class_ref stay valid across calls.
        IntPtr local_ref = JNIEnv.GetObjectClass (((Java.Lang.Object) this).Handle);
        class_ref = JNIEnv.NewGlobalRef (local_ref);
        JNIEnv.DeleteLocalRef (local_ref);
    }

    static Delegate? cb_onResult_Lcom_google_android_gms_wallet_PaymentMethodTokenizationParameters_Ljava_util_Collection_;
#pragma warning disable 0169
    static Delegate GetOnResult_Lcom_google_android_gms_wallet_PaymentMethodTokenizationParameters_Ljava_util_Collection_Handler ()
    {
        // Lazily created once and cached in the static field for all later requests.
        if (cb_onResult_Lcom_google_android_gms_wallet_PaymentMethodTokenizationParameters_Ljava_util_Collection_ is null)
            cb_onResult_Lcom_google_android_gms_wallet_PaymentMethodTokenizationParameters_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnResult_Lcom_google_android_gms_wallet_PaymentMethodTokenizationParameters_Ljava_util_Collection_);
        return cb_onResult_Lcom_google_android_gms_wallet_PaymentMethodTokenizationParameters_Ljava_util_Collection_;
    }

    static void n_OnResult_Lcom_google_android_gms_wallet_PaymentMethodTokenizationParameters_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
    {
        var __this = GetObject<Com.Braintreepayments.Api.IGooglePayGetTokenizationParametersCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var p0 = GetObject<Android.Gms.Wallet.PaymentMethodTokenizationParameters> (native_p0, JniHandleOwnership.DoNotTransfer)!;
        // The collection handle is wrapped in a JavaCollection of Integer. DoNotTransfer leaves
        // the caller's reference with the caller.
        var p1 = JavaCollection<Java.Lang.Integer>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
        __this.OnResult (p0, p1);
    }
#pragma warning restore 0169

    IntPtr id_onResult_Lcom_google_android_gms_wallet_PaymentMethodTokenizationParameters_Ljava_util_Collection_;
    public unsafe void OnResult (Android.Gms.Wallet.PaymentMethodTokenizationParameters? p0, System.Collections.Generic.ICollection<Java.Lang.Integer>? p1)
    {
        // The method ID is resolved against class_ref on the first call only, using the JNI
        // signature of onResult.
        if (id_onResult_Lcom_google_android_gms_wallet_PaymentMethodTokenizationParameters_Ljava_util_Collection_ == IntPtr.Zero)
            id_onResult_Lcom_google_android_gms_wallet_PaymentMethodTokenizationParameters_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "onResult", "(Lcom/google/android/gms/wallet/PaymentMethodTokenizationParameters;Ljava/util/Collection;)V");
        // The collection is converted to a local JNI reference before the argument array is
        // filled, and must be freed after the call.
        IntPtr native_p1 = JavaCollection<Java.Lang.Integer>.ToLocalJniHandle (p1);
        JValue* __args = stackalloc JValue [2];
        // A null parameters object becomes IntPtr.Zero, which Java sees as null.
        __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
        __args [1] = new JValue (native_p1);
        JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_onResult_Lcom_google_android_gms_wallet_PaymentMethodTokenizationParameters_Ljava_util_Collection_, __args);
        // Freed only after onResult returns, since Java reads the collection during the call.
        JNIEnv.DeleteLocalRef (native_p1);
    }

}
