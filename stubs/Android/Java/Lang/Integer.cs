// Stand-in for .NET for Android (Mono.Android): java.lang.Integer (used as a type only).

using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed class Integer : Object
    {
    }
}
