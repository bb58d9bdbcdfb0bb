/*
 * Exposes a fixed set of Java enum constants for drop-in payment options to managed code, reaching
 * into the Java class through JNI. Each static property reads one Java static field by name and
 * type descriptor and wraps the returned reference in a managed object. The instance getters and
 * the static ValueOf and Values calls invoke Java methods the same way. All of these lookups go
 * through the single shared _members table, which ties the Java class name to this managed type.
 * Instances come only from references that already exist in Java; managed code cannot construct
 * new constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api {
    /// <summary>
    /// <para>Describes the various payment methods that are supported with drop-in UI</para>
    /// </summary>
    /// <java-name>
    /// com/braintreepayments/api/DropInPaymentMethod
    /// </java-name>
    [global::Android.Runtime.Register ("com/braintreepayments/api/DropInPaymentMethod", DoNotGenerateAcw=true)]
    public sealed class DropInPaymentMethod : global::Java.Lang.Enum {

        /// <java-name>
        /// AMEX
        /// </java-name>
        [global::Android.Runtime.Register ("AMEX")]
        public static global::Com.Braintreepayments.Api.DropInPaymentMethod Amex {
            get {
                // The lookup key is the Java field name followed by its JNI type descriptor, so
                // both halves must match the Java declaration exactly or the lookup fails.
                // GetObjectValue hands back a local JNI reference, and TransferLocalRef makes
                // GetObject take ownership of it so the reference does not pile up on each read.
                // The field is read afresh on every access with no managed-side caching. Every
                // constant property below follows this pattern with only the field name changed.
                return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInPaymentMethod> (_members.StaticFields.GetObjectValue ("AMEX.Lcom/braintreepayments/api/DropInPaymentMethod;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <java-name>
        /// DINERS_CLUB
        /// </java-name>
        [global::Android.Runtime.Register ("DINERS_CLUB")]
        public static global::Com.Braintreepayments.Api.DropInPaymentMethod DinersClub {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInPaymentMethod> (_members.StaticFields.GetObjectValue ("DINERS_CLUB.Lcom/braintreepayments/api/DropInPaymentMethod;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <java-name>
        /// DISCOVER
        /// </java-name>
        [global::Android.Runtime.Register ("DISCOVER")]
        public static global::Com.Braintreepayments.Api.DropInPaymentMethod Discover {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInPaymentMethod> (_members.StaticFields.GetObjectValue ("DISCOVER.Lcom/braintreepayments/api/DropInPaymentMethod;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <java-name>
        /// GOOGLE_PAY
        /// </java-name>
        [global::Android.Runtime.Register ("GOOGLE_PAY")]
        public static global::Com.Braintreepayments.Api.DropInPaymentMethod GooglePay {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInPaymentMethod> (_members.StaticFields.GetObjectValue ("GOOGLE_PAY.Lcom/braintreepayments/api/DropInPaymentMethod;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <java-name>
        /// HIPER
        /// </java-name>
        [global::Android.Runtime.Register ("HIPER")]
        public static global::Com.Braintreepayments.Api.DropInPaymentMethod Hiper {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInPaymentMethod> (_members.StaticFields.GetObjectValue ("HIPER.Lcom/braintreepayments/api/DropInPaymentMethod;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <java-name>
        /// HIPERCARD
        /// </java-name>
        [global::Android.Runtime.Register ("HIPERCARD")]
        public static global::Com.Braintreepayments.Api.DropInPaymentMethod Hipercard {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInPaymentMethod> (_members.StaticFields.GetObjectValue ("HIPERCARD.Lcom/braintreepayments/api/DropInPaymentMethod;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <java-name>
        /// JCB
        /// </java-name>
        [global::Android.Runtime.Register ("JCB")]
        public static global::Com.Braintreepayments.Api.DropInPaymentMethod Jcb {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInPaymentMethod> (_members.StaticFields.GetObjectValue ("JCB.Lcom/braintreepayments/api/DropInPaymentMethod;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <java-name>
        /// MAESTRO
        /// </java-name>
        [global::Android.Runtime.Register ("MAESTRO")]
        public static global::Com.Braintreepayments.Api.DropInPaymentMethod Maestro {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInPaymentMethod> (_members.StaticFields.GetObjectValue ("MAESTRO.Lcom/braintreepayments/api/DropInPaymentMethod;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <java-name>
        /// MASTERCARD
        /// </java-name>
        [global::Android.Runtime.Register ("MASTERCARD")]
        public static global::Com.Braintreepayments.Api.DropInPaymentMethod Mastercard {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInPaymentMethod> (_members.StaticFields.GetObjectValue ("MASTERCARD.Lcom/braintreepayments/api/DropInPaymentMethod;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <java-name>
        /// PAYPAL
        /// </java-name>
        [global::Android.Runtime.Register ("PAYPAL")]
        public static global::Com.Braintreepayments.Api.DropInPaymentMethod Paypal {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInPaymentMethod> (_members.StaticFields.GetObjectValue ("PAYPAL.Lcom/braintreepayments/api/DropInPaymentMethod;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <java-name>
        /// UNIONPAY
        /// </java-name>
        [global::Android.Runtime.Register ("UNIONPAY")]
        public static global::Com.Braintreepayments.Api.DropInPaymentMethod Unionpay {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInPaymentMethod> (_members.StaticFields.GetObjectValue ("UNIONPAY.Lcom/braintreepayments/api/DropInPaymentMethod;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <java-name>
        /// UNKNOWN
        /// </java-name>
        [global::Android.Runtime.Register ("UNKNOWN")]
        public static global::Com.Braintreepayments.Api.DropInPaymentMethod Unknown {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInPaymentMethod> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/braintreepayments/api/DropInPaymentMethod;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <java-name>
        /// VENMO
        /// </java-name>
        [global::Android.Runtime.Register ("VENMO")]
        public static global::Com.Braintreepayments.Api.DropInPaymentMethod Venmo {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInPaymentMethod> (_members.StaticFields.GetObjectValue ("VENMO.Lcom/braintreepayments/api/DropInPaymentMethod;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <java-name>
        /// VISA
        /// </java-name>
        [global::Android.Runtime.Register ("VISA")]
        public static global::Com.Braintreepayments.Api.DropInPaymentMethod Visa {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInPaymentMethod> (_members.StaticFields.GetObjectValue ("VISA.Lcom/braintreepayments/api/DropInPaymentMethod;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Hides the inherited class_ref with this type's own JNI class handle, taken from the peer
        /// type in _members, so code in this assembly resolves this exact Java class rather than a
        /// base class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Returning the shared table means code that works through the base type's
            // JniPeerMembers reaches this class's fields and methods rather than those of
            // java.lang.Enum.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // ThresholdClass and ThresholdType both come from the same _members entry, so the JNI
            // class handle and the managed type they report always describe the same pair.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference, and the transfer value decides who owns javaReference
        /// afterwards. Because it is internal, code outside this assembly cannot call it.
        /// </summary>
        internal DropInPaymentMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <java-name>
        /// getDrawable
        /// </java-name>
        public unsafe int Drawable {
            [global::Android.Runtime.Register ("getDrawable", "()I", "")]
            get {
                // The id joins the Java method name to its JNI signature. "()I" means no arguments
                // and a Java int result, and the lookup fails if this text drifts from the Java
                // method.
                const string __id = "getDrawable.()I";
                // InvokeAbstractInt32Method makes a virtual call on the Java object, so if a
                // constant supplies its own getDrawable body, that body answers. Null means no
                // arguments are passed. The int comes straight from Java with no managed-side
                // check.
                return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
            }
        }

        /// <java-name>
        /// getLocalizedName
        /// </java-name>
        public unsafe int LocalizedName {
            [global::Android.Runtime.Register ("getLocalizedName", "()I", "")]
            get {
                // Uses the same virtual-call route as Drawable with only the method id changed, so
                // both getters fail the same way if their Java method cannot be found.
                const string __id = "getLocalizedName.()I";
                return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInPaymentMethod']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/braintreepayments/api/DropInPaymentMethod;", "")]
        public static unsafe global::Com.Braintreepayments.Api.DropInPaymentMethod ValueOf (string name)
        {
            // Copies the managed string into a new Java string whose local reference must be
            // freed. The finally block does this whether the call succeeds or throws.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                // A single stack slot is enough for valueOf's one String parameter. stackalloc
                // avoids a heap allocation, and the memory goes away when the method returns.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // Java's Enum.valueOf matches the name exactly, including case, against the
                // constant names. "VISA" resolves to Visa, while "Visa" makes Java throw
                // IllegalArgumentException, which surfaces here as an exception.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/braintreepayments/api/DropInPaymentMethod;", __args);
                // Ownership of the returned local reference moves into the wrapper, the same way
                // the static property getters handle it.
                return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInPaymentMethod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // This runs only after the result has been wrapped, so the Java string is released
                // only once valueOf no longer needs it.
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInPaymentMethod']/method[@name='values' and count(parameter)=0]"
        [global::Android.Runtime.Register ("values", "()[Lcom/braintreepayments/api/DropInPaymentMethod;", "")]
        public static unsafe global::Com.Braintreepayments.Api.DropInPaymentMethod[] Values ()
        {
            const string __id = "values.()[Lcom/braintreepayments/api/DropInPaymentMethod;";
            try {
                // Java's values() returns a new array holding every constant in declaration order
                // each time it is called.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // GetArray builds a managed array from the Java array and wraps each element as a
                // DropInPaymentMethod. TransferLocalRef releases the local reference to the Java
                // array itself.
                return (global::Com.Braintreepayments.Api.DropInPaymentMethod[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Braintreepayments.Api.DropInPaymentMethod));
            } finally {
            }
        }

        /// <summary>
        /// Binds the Java class path to this managed type once for the whole class. Every field
        /// read, method call, class_ref and threshold value in this file is served from this one
        /// instance.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/DropInPaymentMethod", typeof (DropInPaymentMethod));
    }
}
