// Stand-in for .NET for Android (Java.Interop): JniPeerMembers, the Java members of one bound class.
// No Java class stands behind a bound type here, so its static fields and static methods have no value
// or body: they answer a null reference.

using System;

namespace Java.Interop
{
    public partial class JniPeerMembers
    {
        #region Constructors

        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerType = new JniType(jniPeerTypeName);
            ManagedPeerType = managedPeerType;
        }

        #endregion

        #region Properties

        public JniType JniPeerType { get; }

        public Type ManagedPeerType { get; }

        public JniInstanceMethods InstanceMethods { get; } = new JniInstanceMethods();

        public JniStaticMethods StaticMethods { get; } = new JniStaticMethods();

        public JniStaticFields StaticFields { get; } = new JniStaticFields();

        #endregion

        public sealed class JniStaticMethods
        {
            public unsafe JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters)
            {
                return default;
            }
        }

        public sealed class JniStaticFields
        {
            public JniObjectReference GetObjectValue(string encodedMember)
            {
                return default;
            }
        }
    }
}
