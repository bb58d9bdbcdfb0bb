// Stand-in for .NET for Android (Java.Interop): JniArgumentValue, one argument of a JNI call
// (a primitive value, or a handle as JniObjectReference makes them).

using System;

namespace Java.Interop
{
    public readonly struct JniArgumentValue
    {
        #region Fields

        internal readonly long Value;

        #endregion

        #region Constructors

        public JniArgumentValue(bool value)
        {
            Value = value ? 1 : 0;
        }

        public JniArgumentValue(int value)
        {
            Value = value;
        }

        public JniArgumentValue(long value)
        {
            Value = value;
        }

        public JniArgumentValue(IntPtr value)
        {
            Value = value;
        }

        #endregion
    }
}
