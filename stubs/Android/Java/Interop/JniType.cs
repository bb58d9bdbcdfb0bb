// Stand-in for .NET for Android (Java.Interop): JniType, a Java class; its reference is a handle to the
// JNI class name (what JNIEnv.IsInstanceOf compares).

namespace Java.Interop
{
    public sealed class JniType
    {
        #region Constructors

        public JniType(string classname)
        {
            PeerReference = new JniObjectReference(JniObjectReference.New(classname));
        }

        #endregion

        #region Properties

        public JniObjectReference PeerReference { get; }

        #endregion
    }
}
