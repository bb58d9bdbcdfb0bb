// Stand-in for .NET for Android (Mono.Android): XAPeerMembers, the JniPeerMembers of a class bound in an Android library.

using System;
using Java.Interop;

namespace Android.Runtime
{
    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType)
        {
        }
    }
}
