// Stand-in for .NET for Android (Mono.Android): JavaCollection<T>, a java.util.Collection seen as an
// ICollection<T>; the handle of a collection refers to the .NET collection itself.

using System;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
    public static class JavaCollection<T>
    {
        public static ICollection<T>? FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            return (ICollection<T>?)JNIEnv.Take(handle, transfer);
        }

        public static IntPtr ToLocalJniHandle(ICollection<T>? items)
        {
            return JniObjectReference.New(items);
        }
    }
}
