// Stand-in for AndroidX Preference: androidx.preference.ListPreference, a choice among entries stored as the
// string of its entry value; Entry is the shown name of the chosen value.

using System;
using Android.Runtime;

namespace AndroidX.Preference
{
    [Register("androidx/preference/ListPreference", DoNotGenerateAcw = true)]
    public class ListPreference : Preference
    {
        #region Properties

        public string[]? Entries { get; internal set; }

        public string[]? EntryValues { get; internal set; }

        public string? Value
        {
            get => SharedPreferences!.GetString(Key, null);
            set => SharedPreferences!.Edit()!.PutString(Key, value)!.Commit();
        }

        public string? Entry => Array.IndexOf(EntryValues ?? Array.Empty<string>(), Value) is int index and >= 0 ? Entries?[index] : null;

        #endregion
    }
}
