// Stand-in for .NET for Android (Mono.Android): android.os.Parcelable.Creator (used as a type only).

using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Parcelable$Creator", "", "")]
    public interface IParcelableCreator : IJavaObject
    {
    }
}
