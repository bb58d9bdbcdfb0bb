// Stand-in for .NET for Android (Mono.Android): the flags of Parcelable.writeToParcel (used as a type only).

using System;

namespace Android.OS
{
    [Flags]
    public enum ParcelableWriteFlags
    {
    }
}
