/*
 * Managed wrapper over the Java analytics client, forwarding crash reports and event sends across
 * JNI. Each method follows the same steps: turn the C# strings into JNI local string references,
 * and pack them with the raw handles of the object arguments (zero for null) into a
 * stack-allocated argument array. It then invokes the Java method by its JNI signature, and a
 * finally block deletes the string references and keeps the managed arguments alive until the call
 * has returned. The constants mirror Java string constants, so C# code can use the same work names
 * and input keys.
 */
using System;
using Android.Runtime;
using Android.Content;
using Java.Interop;
using Java.Util;

namespace Com.Braintreepayments.Api
{
    [Register("com/braintreepayments/api/AnalyticsClient", DoNotGenerateAcw = true)]
    public sealed partial class AnalyticsClient : Java.Lang.Object
    {
        /// <summary>
        /// Each value must match the Java constant of the same registered name. Being const, they
        /// are compiled into callers, so a change here reaches callers only when they are rebuilt.
        /// </summary>
        [Register("WORK_INPUT_KEY_ANALYTICS_JSON")]
        public const string WorkInputKeyAnalyticsJson = "analyticsJson";
        
        [Register("WORK_INPUT_KEY_AUTHORIZATION")]
        public const string WorkInputKeyAuthorization = "authorization";
        
        [Register("WORK_INPUT_KEY_CONFIGURATION")]
        public const string WorkInputKeyConfiguration = "configuration";
        
        [Register("WORK_INPUT_KEY_INTEGRATION")]
        public const string WorkInputKeyIntegration = "integration";
        
        [Register("WORK_INPUT_KEY_SESSION_ID")]
        public const string WorkInputKeySessionId = "sessionId";
        
        [Register("WORK_NAME_ANALYTICS_UPLOAD")]
        public const string WorkNameAnalyticsUpload = "uploadAnalytics";
        
        [Register("WORK_NAME_ANALYTICS_WRITE")]
        public const string WorkNameAnalyticsWrite = "writeAnalyticsToDb";

        /// <summary>
        /// Initialized once, when the type is first used; class_ref, ThresholdClass and every
        /// method call below go through this cached class lookup.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/braintreepayments/api/AnalyticsClient", typeof(AnalyticsClient));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this to wrap an existing Java instance rather than create a new one;
        /// transfer decides who owns javaReference.
        /// </summary>
        internal AnalyticsClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("reportCrash", "(Landroid/content/Context;Lcom/braintreepayments/api/Configuration;Ljava/lang/String;Ljava/lang/String;Lcom/braintreepayments/api/Authorization;)V", "")]
        public unsafe void ReportCrash(Context context, Configuration configuration, string sessionId, string integration, Authorization authorization)
        {
            // The key is the Java method name, a dot, then its JNI descriptor. It must match the
            // Java overload exactly, or the method lookup fails when the call is made.
            const string signature = "reportCrash.(Landroid/content/Context;Lcom/braintreepayments/api/Configuration;Ljava/lang/String;Ljava/lang/String;Lcom/braintreepayments/api/Authorization;)V";
            // JNI local references are created here and released in the finally block; the managed
            // strings do not own them.
            IntPtr nativeSessionId = JNIEnv.NewString(sessionId);
            IntPtr nativeIntegration = JNIEnv.NewString(integration);
            try
            {
                // Five stack slots, one per Java parameter in descriptor order. Slots are filled
                // by index, so reordering the assignments would pass values to the wrong
                // parameters.
                JniArgumentValue* args = stackalloc JniArgumentValue[5];
                // A null argument becomes a zero handle, which arrives in Java as null.
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
                args[1] = new JniArgumentValue(configuration == null ? IntPtr.Zero : configuration.Handle);
                args[2] = new JniArgumentValue(nativeSessionId);
                args[3] = new JniArgumentValue(nativeIntegration);
                args[4] = new JniArgumentValue(authorization == null ? IntPtr.Zero : authorization.Handle);
                // Nonvirtual dispatch calls exactly the method declared on the bound Java class,
                // with no virtual lookup; the C# class is sealed, so no managed override could be
                // bypassed.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeSessionId);
                JNIEnv.DeleteLocalRef(nativeIntegration);
                // Only raw handles went into args. Without these calls the wrappers could be
                // collected, and their Java references released, while the Java method is still
                // running.
                GC.KeepAlive(context);
                GC.KeepAlive(configuration);
                GC.KeepAlive(authorization);
            }
        }

        /// <summary>
        /// Same flow as the five-argument overload. The extra timestamp is passed as a Java long
        /// (J) in slot 4, and authorization moves to slot 5.
        /// </summary>
        [Register("reportCrash", "(Landroid/content/Context;Lcom/braintreepayments/api/Configuration;Ljava/lang/String;Ljava/lang/String;JLcom/braintreepayments/api/Authorization;)V", "")]
        public unsafe void ReportCrash(Context context, Configuration configuration, string sessionId, string integration, long timestamp, Authorization authorization)
        {
            const string signature = "reportCrash.(Landroid/content/Context;Lcom/braintreepayments/api/Configuration;Ljava/lang/String;Ljava/lang/String;JLcom/braintreepayments/api/Authorization;)V";
            IntPtr nativeSessionId = JNIEnv.NewString(sessionId);
            IntPtr nativeIntegration = JNIEnv.NewString(integration);
            try
            {
                // Six slots here, one more than the other overload, to match the six parameters in
                // the descriptor.
                JniArgumentValue* args = stackalloc JniArgumentValue[6];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
                args[1] = new JniArgumentValue(configuration == null ? IntPtr.Zero : configuration.Handle);
                args[2] = new JniArgumentValue(nativeSessionId);
                args[3] = new JniArgumentValue(nativeIntegration);
                args[4] = new JniArgumentValue(timestamp);
                args[5] = new JniArgumentValue(authorization == null ? IntPtr.Zero : authorization.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeSessionId);
                JNIEnv.DeleteLocalRef(nativeIntegration);
                GC.KeepAlive(context);
                GC.KeepAlive(configuration);
                GC.KeepAlive(authorization);
            }
        }

        /// <summary>
        /// Same argument handling as ReportCrash, except that the Java method returns an object
        /// reference, which is wrapped as a UUID.
        /// </summary>
        [Register("sendEvent", "(Lcom/braintreepayments/api/Configuration;Ljava/lang/Object;Ljava/lang/String;Ljava/lang/String;Lcom/braintreepayments/api/Authorization;)Ljava/util/UUID;", "")]
        public unsafe UUID SendEvent(Configuration configuration, Java.Lang.Object e, string sessionId, string integration, Authorization authorization)
        {
            const string signature = "sendEvent.(Lcom/braintreepayments/api/Configuration;Ljava/lang/Object;Ljava/lang/String;Ljava/lang/String;Lcom/braintreepayments/api/Authorization;)Ljava/util/UUID;";
            IntPtr nativeSessionId = JNIEnv.NewString(sessionId);
            IntPtr nativeIntegration = JNIEnv.NewString(integration);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[5];
                args[0] = new JniArgumentValue(configuration == null ? IntPtr.Zero : configuration.Handle);
                args[1] = new JniArgumentValue(e == null ? IntPtr.Zero : e.Handle);
                args[2] = new JniArgumentValue(nativeSessionId);
                args[3] = new JniArgumentValue(nativeIntegration);
                args[4] = new JniArgumentValue(authorization == null ? IntPtr.Zero : authorization.Handle);
                // The Java call returns a new local JNI reference.
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(signature, this, args);
                // TransferLocalRef hands that local reference to the returned wrapper, which then
                // owns and releases it. The finally block still runs after this return and frees
                // only the two string references.
                return Java.Lang.Object.GetObject<UUID>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeSessionId);
                JNIEnv.DeleteLocalRef(nativeIntegration);
                GC.KeepAlive(configuration);
                GC.KeepAlive(e);
                GC.KeepAlive(authorization);
            }
        }
    }
}
