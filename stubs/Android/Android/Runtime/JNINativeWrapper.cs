// Stand-in for .NET for Android (Mono.Android): JNINativeWrapper; with no Java VM to call the
// marshal methods, their delegates are used as they are.

using System;

namespace Android.Runtime
{
    public static class JNINativeWrapper
    {
        public static Delegate CreateDelegate(Delegate dlg)
        {
            return dlg;
        }
    }
}
