// Stand-in for .NET for Android (Mono.Android): android.content.pm.PackageInfo and ApplicationInfo of the app.

using Android.Runtime;

namespace Android.Content.PM
{
    [Register("android/content/pm/PackageInfo", DoNotGenerateAcw = true)]
    public class PackageInfo : Java.Lang.Object
    {
        public ApplicationInfo? ApplicationInfo { get; set; }

        public string? VersionName { get; set; }

        public long LongVersionCode { get; set; }
    }

    [Register("android/content/pm/ApplicationInfo", DoNotGenerateAcw = true)]
    public class ApplicationInfo : Java.Lang.Object
    {
        public string? PackageName { get; set; }
    }
}
