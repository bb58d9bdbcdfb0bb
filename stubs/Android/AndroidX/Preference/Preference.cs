// Stand-in for AndroidX Preference: androidx.preference.Preference, a keyed setting of a preference screen whose
// value lives in the app's default SharedPreferences.

using Android.Content;
using Android.Runtime;

namespace AndroidX.Preference
{
    [Register("androidx/preference/Preference", DoNotGenerateAcw = true)]
    public class Preference : Java.Lang.Object
    {
        public string? Key { get; internal set; }

        public ISharedPreferences? SharedPreferences { get; internal set; }

        public string? Summary { get; set; }
    }
}
