// Stand-in for .NET for Android (Mono.Android): the launch flags of an intent (ActivityTask honours
// ClearTask with NewTask, ClearTop and SingleTop).

using System;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags
    {
        ClearTask = 0x8000,
        ExcludeFromRecents = 0x800000,
        ClearTop = 0x4000000,
        NewTask = 0x10000000,
        SingleTop = 0x20000000,
        NoHistory = 0x40000000
    }
}
