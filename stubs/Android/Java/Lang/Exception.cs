// Stand-in for .NET for Android (Mono.Android): java.lang.Exception.

using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Exception", DoNotGenerateAcw = true)]
    public class Exception : Throwable
    {
    }
}
