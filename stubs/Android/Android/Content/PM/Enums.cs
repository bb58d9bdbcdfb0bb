// Stand-in for .NET for Android (Mono.Android): the android.content.pm values the app uses
// (manifest launch mode and orientation, permission grant, package info flags).

using System;

namespace Android.Content.PM
{
    public enum LaunchMode
    {
        Multiple = 0,
        SingleTop = 1,
        SingleTask = 2
    }

    public enum ScreenOrientation
    {
        Portrait = 1
    }

    public enum Permission
    {
        Denied = -1,
        Granted = 0
    }

    [Flags]
    public enum PackageInfoFlags
    {
    }
}
