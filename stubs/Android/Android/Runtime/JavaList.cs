// Stand-in for .NET for Android (Mono.Android): JavaList<T>, a java.util.List seen as an IList<T>; the
// handle of a list refers to the .NET list itself.

using System;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
    public static class JavaList<T>
    {
        public static IList<T>? FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            return (IList<T>?)JNIEnv.Take(handle, transfer);
        }

        public static IntPtr ToLocalJniHandle(IList<T>? items)
        {
            return JniObjectReference.New(items);
        }
    }
}
