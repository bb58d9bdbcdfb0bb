// Stand-in for .NET for Android (Mono.Android): Java.Lang.Throwable, a Java exception as a .NET exception;
// its Handle is a weak GCHandle to itself, as Java.Lang.Object's is.

using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public class Throwable : System.Exception, IJavaObject, IJavaPeerable
    {
        #region Constructors

        public Throwable()
        {
            Handle = JniObjectReference.NewPeer(this);
        }

        #endregion

        #region Properties

        public IntPtr Handle { get; }

        #endregion
    }
}
