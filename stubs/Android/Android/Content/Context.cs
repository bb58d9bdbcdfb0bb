// Stand-in for .NET for Android (Mono.Android): android.content.Context (used as a type only).

using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public abstract class Context : Java.Lang.Object
    {
    }
}
