/*
 * Bridges a Java PayPal listener interface and .NET in both directions. IPayPalListenerInvoker
 * wraps a Java object that implements the interface, so managed code can call its onPayPalFailure
 * and onPayPalSuccess through JNI. Its static n_ methods route calls coming from Java into the
 * managed IPayPalListener found for the Java object. IPayPalListenerImplementor goes the other
 * way: it creates a Java peer for itself and turns each callback into a .NET event, raised with a
 * sender captured at construction. PayPalPaymentIntent holds three intent strings as constants and
 * cannot be instantiated outside this assembly.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;

using Android.Runtime;
using Java.Interop;

using Object = Java.Lang.Object;

namespace Com.Braintreepayments.Api
{
    [Register("com/braintreepayments/api/PayPalListener", DoNotGenerateAcw = true)]
    internal class IPayPalListenerInvoker : Java.Lang.Object, IPayPalListener
    {
        /// <summary>
        /// Member lookup bound to the Java interface name; java_class_ref reads its class handle
        /// for the instance check in Validate.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/braintreepayments/api/PayPalListener", typeof(IPayPalListenerInvoker));

        /// <summary>
        /// Cached delegates, created once on first request by the Get...Handler methods and shared
        /// by all instances.
        /// </summary>
        static Delegate cb_onPayPalFailure_Ljava_lang_Exception_;
        static Delegate cb_onPayPalSuccess_Lcom_braintreepayments_api_PayPalAccountNonce_;

        /// <summary>
        /// Global reference to the runtime class of the wrapped object; the method IDs below are
        /// looked up against it on first use and cached per instance.
        /// </summary>
        IntPtr class_ref;
        IntPtr id_onPayPalFailure_Ljava_lang_Exception_;
        IntPtr id_onPayPalSuccess_Lcom_braintreepayments_api_PayPalAccountNonce_;

        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        public static IPayPalListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IPayPalListener>(handle, transfer);
        }

        /// <summary>
        /// Validate runs before the base constructor takes the handle, so an object of the wrong
        /// type fails at once with an InvalidCastException naming its actual class, instead of
        /// producing a wrapper whose calls would fail later.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
            {
                throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.braintreepayments.api.PayPalListener'.");
            }

            return handle;
        }

        /// <summary>
        /// Releases the global class reference taken in the constructor; zeroing it afterwards
        /// makes a second Dispose skip the delete.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
            {
                JNIEnv.DeleteGlobalRef(class_ref);
            }

            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IPayPalListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // The class reference is promoted to a global one because local references are only
            // valid during the current JNI call; the local one is deleted right after.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Returns a delegate wrapping the static callback below, made with JNINativeWrapper and
        /// cached in the static field, so repeated requests reuse one delegate instance.
        /// </summary>
        static Delegate GetOnPayPalFailure_Ljava_lang_Exception_Handler()
        {
            if (cb_onPayPalFailure_Ljava_lang_Exception_ == null)
            {
                cb_onPayPalFailure_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnPayPalFailure_Ljava_lang_Exception_));
            }

            return cb_onPayPalFailure_Ljava_lang_Exception_;
        }

        /// <summary>
        /// Entry point for calls from Java: both handles are resolved without taking ownership,
        /// since Java still owns them, and the call is forwarded to the managed listener.
        /// </summary>
        static void n_OnPayPalFailure_Ljava_lang_Exception_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<IPayPalListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<Java.Lang.Exception>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnPayPalFailure(p0);
        }

        public unsafe void OnPayPalFailure(Java.Lang.Exception p0)
        {
            // The method ID is resolved on the first call and reused afterwards; zero means it has
            // not been looked up yet.
            if (id_onPayPalFailure_Ljava_lang_Exception_ == IntPtr.Zero)
            {
                id_onPayPalFailure_Ljava_lang_Exception_ = JNIEnv.GetMethodID(class_ref, "onPayPalFailure", "(Ljava/lang/Exception;)V");
            }

            JValue* __args = stackalloc JValue[1];
            // A null exception is passed as a null Java reference; otherwise its handle is read
            // through the Throwable base.
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable)p0).Handle);
            JNIEnv.CallVoidMethod(Handle, id_onPayPalFailure_Ljava_lang_Exception_, __args);
        }

        static Delegate GetOnPayPalSuccess_Lcom_braintreepayments_api_PayPalAccountNonce_Handler()
        {
            if (cb_onPayPalSuccess_Lcom_braintreepayments_api_PayPalAccountNonce_ == null)
            {
                cb_onPayPalSuccess_Lcom_braintreepayments_api_PayPalAccountNonce_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnPayPalSuccess_Lcom_braintreepayments_api_PayPalAccountNonce_));
            }

            return cb_onPayPalSuccess_Lcom_braintreepayments_api_PayPalAccountNonce_;
        }

        static void n_OnPayPalSuccess_Lcom_braintreepayments_api_PayPalAccountNonce_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<IPayPalListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<PayPalAccountNonce>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnPayPalSuccess(p0);
        }

        /// <summary>
        /// Same pattern as OnPayPalFailure, passing the nonce handle or a null reference.
        /// </summary>
        public unsafe void OnPayPalSuccess(PayPalAccountNonce p0)
        {
            if (id_onPayPalSuccess_Lcom_braintreepayments_api_PayPalAccountNonce_ == IntPtr.Zero)
            {
                id_onPayPalSuccess_Lcom_braintreepayments_api_PayPalAccountNonce_ = JNIEnv.GetMethodID(class_ref, "onPayPalSuccess", "(Lcom/braintreepayments/api/PayPalAccountNonce;)V");
            }

            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : p0.Handle);
            JNIEnv.CallVoidMethod(Handle, id_onPayPalSuccess_Lcom_braintreepayments_api_PayPalAccountNonce_, __args);
        }
    }

    [Register("mono/com/braintreepayments/api/PayPalListenerImplementor")]
    internal sealed class IPayPalListenerImplementor : Java.Lang.Object, IPayPalListener
    {
        /// <summary>
        /// Passed as sender to every event handler; it is stored only after the Java peer exists.
        /// </summary>
        object sender;

        public EventHandler<PayPalFailureEventArgs> OnPayPalFailureHandler;
        public EventHandler<PayPalSuccessEventArgs> OnPayPalSuccessHandler;

        /// <summary>
        /// The base is given a zero handle so this constructor can create the Java peer itself; if
        /// a handle is already set, creation is skipped and sender stays null.
        /// </summary>
        public unsafe IPayPalListenerImplementor(object sender) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // StartCreateInstance yields a local reference that SetHandle takes over with
            // TransferLocalRef; FinishCreateInstance then runs the Java no-argument constructor on
            // that object.
            JniObjectReference instance = JniPeerMembers.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            JniPeerMembers.InstanceMethods.FinishCreateInstance("()V", this, null);
            this.sender = sender;
        }

        public void OnPayPalFailure(Java.Lang.Exception p0)
        {
            // The handler is copied to a local first so a concurrent removal between the null
            // check and the call cannot cause a null invocation; with no handler the callback is
            // silently ignored.
            var handler = OnPayPalFailureHandler;
            if (handler != null)
                handler(sender, new PayPalFailureEventArgs(p0));
        }

        public void OnPayPalSuccess(PayPalAccountNonce p0)
        {
            var handler = OnPayPalSuccessHandler;
            if (handler != null)
                handler(sender, new PayPalSuccessEventArgs(p0));
        }

        /// <summary>
        /// True only when neither handler is set, for example after every subscriber has been
        /// removed.
        /// </summary>
        internal static bool __IsEmpty(IPayPalListenerImplementor value)
        {
            return value.OnPayPalFailureHandler == null && value.OnPayPalSuccessHandler == null;
        }
    }

    /// <summary>
    /// Deprecated holder of string constants; the internal constructor on an abstract class
    /// prevents any instance from being created outside this assembly.
    /// </summary>
    [Register("com/braintreepayments/api/PayPalPaymentIntent", DoNotGenerateAcw = true)]
    [Obsolete("Use the 'Com.Braintreepayments.Api.IPayPalPaymentIntent' type. This class will be removed in a future release.")]
    public abstract class PayPalPaymentIntent : Java.Lang.Object
    {
        [Register("AUTHORIZE")]
        [Obsolete("Use 'Com.Braintreepayments.Api.IPayPalPaymentIntent.Authorize'. This class will be removed in a future release.")]
        public const string Authorize = "authorize";

        [Register("ORDER")]
        [Obsolete("Use 'Com.Braintreepayments.Api.IPayPalPaymentIntent.Order'. This class will be removed in a future release.")]
        public const string Order = "order";

        [Register("SALE")]
        [Obsolete("Use 'Com.Braintreepayments.Api.IPayPalPaymentIntent.Sale'. This class will be removed in a future release.")]
        public const string Sale = "sale";

        internal PayPalPaymentIntent()
        {
        }
    }
}
