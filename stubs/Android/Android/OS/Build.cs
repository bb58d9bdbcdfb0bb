// Stand-in for .NET for Android (Mono.Android): android.os.Build, the device's facts (those MAUI's DeviceInfo answers).

using Microsoft.Maui.Devices;

namespace Android.OS
{
    public static class Build
    {
        public static string? Manufacturer => DeviceInfo.Manufacturer;

        public static string? Model => DeviceInfo.Model;

        public static class VERSION
        {
            public static string? Release => DeviceInfo.Version.ToString();
        }
    }
}
