// Stand-in for AndroidX Preference: androidx.preference.EditTextPreference, a text stored as a string.

using Android.Runtime;

namespace AndroidX.Preference
{
    [Register("androidx/preference/EditTextPreference", DoNotGenerateAcw = true)]
    public class EditTextPreference : Preference
    {
        /// <summary>
        /// This throws while SharedPreferences is null; AndroidX keeps the text in the preference
        /// itself.
        /// </summary>
        public string? Text
        {
            get => SharedPreferences!.GetString(Key, null);
            set => SharedPreferences!.Edit()!.PutString(Key, value)!.Commit();
        }
    }
}
