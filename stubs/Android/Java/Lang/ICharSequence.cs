// Stand-in for .NET for Android (Mono.Android): java.lang.CharSequence; its text is its ToString().

using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/CharSequence", "", "")]
    public interface ICharSequence : IJavaObject
    {
    }
}
