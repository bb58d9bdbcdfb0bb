// Stand-in for .NET for Android (Mono.Android): android.content.Intent (used as a type only).

using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/Intent", DoNotGenerateAcw = true)]
    public class Intent : Java.Lang.Object
    {
    }
}
