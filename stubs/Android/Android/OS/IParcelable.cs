// Stand-in for .NET for Android (Mono.Android): android.os.Parcelable.

using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Parcelable", "", "")]
    public interface IParcelable : IJavaObject
    {
        int DescribeContents();

        void WriteToParcel(Parcel? dest, [GeneratedEnum] ParcelableWriteFlags flags);
    }
}
