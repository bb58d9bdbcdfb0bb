// Stand-in for .NET for Android (Mono.Android): Java.Lang.Object, the managed peer of a Java object.
// Its Handle is a weak GCHandle to the peer itself (see JniObjectReference), so GetObject gives back the
// peer that a handle was made from; no Java VM stands behind it.

using System;
using System.Runtime.InteropServices;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject, IJavaPeerable, IDisposable
    {
        #region Fields

        private static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

        #endregion

        #region Constructors

        public Object()
        {
            Handle = JniObjectReference.NewPeer(this);
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        #endregion

        #region Properties

        public IntPtr Handle { get; private set; }

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

        #endregion

        #region Methods

        public static T? GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return (T?)JNIEnv.Take(handle, transfer);
        }

        public static T? GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return GetObject<T>(handle, transfer);
        }

        /// <summary>
        /// Takes the handle as this peer's own: a handle not transferred is copied, and a new handle
        /// (from StartCreateInstance) is bound to this peer.
        /// </summary>
        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = transfer == JniHandleOwnership.DoNotTransfer ? JNIEnv.NewGlobalRef(value) : value;
            if (Handle != IntPtr.Zero && JniObjectReference.Target(Handle) is null)
            {
                GCHandle peer = GCHandle.FromIntPtr(Handle);
                peer.Target = this;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            JNIEnv.DeleteGlobalRef(Handle);
            Handle = IntPtr.Zero;
        }

        #endregion
    }
}
