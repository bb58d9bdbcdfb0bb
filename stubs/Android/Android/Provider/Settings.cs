// Stand-in for .NET for Android (Mono.Android): android.provider.Settings, the settings screen actions the app opens.

namespace Android.Provider
{
    public static class Settings
    {
        public const string ActionApplicationDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS";
    }
}
