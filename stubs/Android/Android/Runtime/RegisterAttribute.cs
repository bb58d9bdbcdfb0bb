// Stand-in for .NET for Android (Mono.Android): RegisterAttribute, the Java name (and JNI signature) that a
// bound type or member stands for.

using System;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.All, Inherited = false)]
    public sealed class RegisterAttribute : Attribute
    {
        #region Constructors

        public RegisterAttribute(string name)
        {
            Name = name;
        }

        public RegisterAttribute(string name, string signature, string connector) : this(name)
        {
            Signature = signature;
        }

        #endregion

        #region Properties

        public string Name { get; }

        public string? Signature { get; }

        public bool DoNotGenerateAcw { get; set; }

        #endregion
    }
}
