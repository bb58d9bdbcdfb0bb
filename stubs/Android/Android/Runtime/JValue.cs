// Stand-in for .NET for Android (Mono.Android): JValue, one argument of a JNIEnv call
// (a primitive value, or a handle as Java.Interop.JniObjectReference makes them).

using System;
using Java.Interop;

namespace Android.Runtime
{
    public readonly struct JValue
    {
        #region Fields

        private readonly long _value;

        #endregion

        #region Constructors

        public JValue(bool value)
        {
            _value = value ? 1 : 0;
        }

        public JValue(IntPtr value)
        {
            _value = value;
        }

        #endregion

        #region Methods

        internal object? ToObject(Type type)
        {
            if (type == typeof(bool))
            {
                return _value != 0;
            }

            return type.IsPrimitive ? Convert.ChangeType(_value, type) : JniObjectReference.Target((IntPtr)_value);
        }

        #endregion
    }
}
