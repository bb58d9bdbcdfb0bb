// Stand-in for .NET for Android (Java.Interop): JniObjectReference, a reference to a Java object.
// A handle here is a GCHandle to the .NET object it stands for (a string, a list, a peer); a peer's own
// handle is weak, every other reference is strong until it is deleted. No Java VM stands behind it.

using System;
using System.Runtime.InteropServices;

namespace Java.Interop
{
    public readonly struct JniObjectReference
    {
        #region Constructors

        public JniObjectReference(IntPtr handle)
        {
            Handle = handle;
        }

        #endregion

        #region Properties

        public IntPtr Handle { get; }

        #endregion

        #region Methods

        internal static IntPtr New(object? target)
        {
            return target is null ? IntPtr.Zero : GCHandle.ToIntPtr(GCHandle.Alloc(target));
        }

        internal static IntPtr NewPeer(object? peer = null)
        {
            return GCHandle.ToIntPtr(GCHandle.Alloc(peer, GCHandleType.Weak));
        }

        internal static object? Target(IntPtr handle)
        {
            return handle == IntPtr.Zero ? null : GCHandle.FromIntPtr(handle).Target;
        }

        internal static void Delete(IntPtr handle)
        {
            if (handle != IntPtr.Zero)
            {
                GCHandle.FromIntPtr(handle).Free();
            }
        }

        #endregion
    }
}
