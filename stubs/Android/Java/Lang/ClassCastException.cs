// Stand-in for .NET for Android (Mono.Android): java.lang.ClassCastException, thrown by a wrong-typed read.

using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/ClassCastException", DoNotGenerateAcw = true)]
    public class ClassCastException : Exception
    {
    }
}
