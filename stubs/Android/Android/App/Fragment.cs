// Stand-in for .NET for Android (Mono.Android): android.app.Fragment, the framework fragment (the base of MapFragment).

using Android.Runtime;

namespace Android.App
{
    [Register("android/app/Fragment", DoNotGenerateAcw = true)]
    public class Fragment : Java.Lang.Object
    {
        public string? Tag { get; internal set; }
    }
}
