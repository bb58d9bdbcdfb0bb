// Stand-in for .NET for Android (Mono.Android): android.os.Parcel (used as a type only).

using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Parcel", DoNotGenerateAcw = true)]
    public sealed class Parcel : Java.Lang.Object
    {
    }
}
