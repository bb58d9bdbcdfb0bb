// Stand-in for .NET for Android (Mono.Android): android.content.SharedPreferences, its Editor and its change listener.

using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/SharedPreferences", "", "")]
    public interface ISharedPreferences : IJavaObject
    {
        IDictionary<string, object>? All { get; }

        bool Contains(string? key);

        ISharedPreferencesEditor? Edit();

        /// <summary>
        /// Only bool, int and string getters are declared, but Android's interface also reads
        /// float, long and string-set values.
        /// </summary>
        bool GetBoolean(string? key, bool defValue);

        int GetInt(string? key, int defValue);

        string? GetString(string? key, string? defValue);

        void RegisterOnSharedPreferenceChangeListener(ISharedPreferencesOnSharedPreferenceChangeListener? listener);

        void UnregisterOnSharedPreferenceChangeListener(ISharedPreferencesOnSharedPreferenceChangeListener? listener);
    }

    [Register("android/content/SharedPreferences$Editor", "", "")]
    public interface ISharedPreferencesEditor : IJavaObject
    {
        ISharedPreferencesEditor? PutBoolean(string? key, bool value);

        ISharedPreferencesEditor? PutInt(string? key, int value);

        ISharedPreferencesEditor? PutString(string? key, string? value);

        bool Commit();

        void Apply();
    }

    [Register("android/content/SharedPreferences$OnSharedPreferenceChangeListener", "", "")]
    public interface ISharedPreferencesOnSharedPreferenceChangeListener : IJavaObject
    {
        void OnSharedPreferenceChanged(ISharedPreferences? sharedPreferences, string? key);
    }
}
