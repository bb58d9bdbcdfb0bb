// Stand-in for .NET for Android (Mono.Android): android.preference.PreferenceManager. The app has one default
// SharedPreferences, in memory; SetDefaultValues stores the android:defaultValue of each keyed preference of a
// preferences xml that has no value yet (a check box or switch as a boolean, any other as a string).

using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;

namespace Android.Preferences
{
    public static class PreferenceManager
    {
        #region Fields

        private static readonly SharedPreferencesImpl _defaultSharedPreferences = new();

        #endregion

        #region Methods

        public static ISharedPreferences? GetDefaultSharedPreferences(Context? context)
        {
            return _defaultSharedPreferences;
        }

        public static void SetDefaultValues(Context? context, int resId, bool readAgain)
        {
            Assembly app = context!.GetType().Assembly;
            XElement preferences = ResourceTable.Load(app, "xml", ResourceTable.NameOf(app, "Xml", resId) ?? throw new Resources.NotFoundException());
            ISharedPreferencesEditor editor = _defaultSharedPreferences.Edit()!;
            foreach (XElement preference in preferences.DescendantsAndSelf())
            {
                string? key = ResourceTable.Attribute(preference, "key");
                string? value = ResourceTable.Value(app, ResourceTable.Attribute(preference, "defaultValue"));
                if (key is null || value is null || _defaultSharedPreferences.Contains(key))
                {
                    continue;
                }

                if (new[] { "CheckBoxPreference", "SwitchPreference", "SwitchPreferenceCompat" }.Contains(preference.Name.LocalName.Split('.').Last()))
                {
                    editor.PutBoolean(key, bool.Parse(value));
                }
                else
                {
                    editor.PutString(key, value);
                }
            }

            editor.Commit();
        }

        #endregion
    }
}
