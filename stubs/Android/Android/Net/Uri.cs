// Stand-in for .NET for Android (Mono.Android): android.net.Uri (used as a type only).

using Android.Runtime;

namespace Android.Net
{
    [Register("android/net/Uri", DoNotGenerateAcw = true)]
    public abstract class Uri : Java.Lang.Object
    {
    }
}
