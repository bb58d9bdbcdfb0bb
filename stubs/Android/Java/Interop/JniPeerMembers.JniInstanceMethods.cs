// Stand-in for .NET for Android (Java.Interop): the instance-method calls of the generated binding glue.
// No Java class runs behind them: the Java side of a peer is a store of its bean properties, keyed by
// property name and JNI type, so that a generated setter `setX.(T)V` followed by its getter `getX.()T`
// or `isX.()Z` gives the value back. Any other method has no Java body here and answers null, false or 0.

using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Java.Interop
{
    public partial class JniPeerMembers
    {
        /// <summary>
        /// Instance-call glue in which construction hands out an empty weak peer handle, and every
        /// call goes through Invoke and a per-peer property store.
        /// </summary>
        public sealed class JniInstanceMethods
        {
            #region Fields

            private static readonly ConditionalWeakTable<IJavaPeerable, Dictionary<string, object?>> _properties = new();

            #endregion

            #region Methods

            public unsafe JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
            {
                return new JniObjectReference(JniObjectReference.NewPeer());
            }

            public unsafe void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
            {
            }

            public unsafe void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                Invoke(encodedMember, self, parameters);
            }

            public unsafe void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                Invoke(encodedMember, self, parameters);
            }

            public unsafe JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                return new JniObjectReference(JniObjectReference.New(Invoke(encodedMember, self, parameters)));
            }

            public unsafe JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                return InvokeVirtualObjectMethod(encodedMember, self, parameters);
            }

            public unsafe bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                return Invoke(encodedMember, self, parameters) is long value && value != 0;
            }

            public unsafe int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                return Invoke(encodedMember, self, parameters) is long value ? (int)value : 0;
            }

            public unsafe int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                return InvokeVirtualInt32Method(encodedMember, self, parameters);
            }

            private static unsafe object? Invoke(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                // The table holds each peer weakly, so its stored properties go away with the
                // peer.
                Dictionary<string, object?> properties = _properties.GetOrCreateValue(self);
                string name = encodedMember[..encodedMember.IndexOf('.')];
                string signature = encodedMember[(name.Length + 1)..];
                string argumentTypes = signature[1..signature.IndexOf(')')];
                bool isReference = argumentTypes.Length > 1 && argumentTypes[0] is 'L' or '[' && argumentTypes.IndexOf(';') == argumentTypes.Length - 1;

                // For setTitle.(Ljava/lang/CharSequence;)V the key is
                // Title:Ljava/lang/CharSequence; and it holds the object behind the handle, which
                // getTitle.()Ljava/lang/CharSequence; reads back; setEnabled.(Z)V stores the raw
                // long under Enabled:Z for isEnabled.()Z.
                if (name.StartsWith("set") && signature.EndsWith(")V") && (argumentTypes.Length == 1 || isReference))
                {
                    long value = parameters[0].Value;
                    properties[name[3..] + ":" + argumentTypes] = isReference ? JniObjectReference.Target((IntPtr)value) : value;
                    return null;
                }

                string property = name.StartsWith("get") ? name[3..] : name.StartsWith("is") ? name[2..] : name;
                return argumentTypes.Length == 0 && properties.TryGetValue(property + ":" + signature[2..], out object? result) ? result : null;
            }

            #endregion
        }
    }
}
