/*
 * Managed peer for the Java nested class AnalyticsClient$Companion, which exposes no members of
 * its own. It only wires up the JNI class lookup and handle plumbing, so that a Java instance of
 * that class can be wrapped and passed around from C#.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api
{
    public sealed partial class AnalyticsClient
    {
        [Register("com/braintreepayments/api/AnalyticsClient$Companion", DoNotGenerateAcw = true)]
        public sealed partial class Companion : Java.Lang.Object
        {
            /// <summary>
            /// Resolves the JNI class by its binary name, where $ separates the nested class from
            /// its outer class. class_ref, ThresholdClass and ThresholdType all read from this one
            /// cached lookup.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/braintreepayments/api/AnalyticsClient$Companion", typeof(AnalyticsClient.Companion));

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
            /// The runtime calls this to wrap an existing Java object rather than create one;
            /// transfer says whether this wrapper takes over the given reference or makes its own
            /// copy.
            /// </summary>
            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
        }
    }
}
