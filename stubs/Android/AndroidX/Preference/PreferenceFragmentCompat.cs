// Stand-in for AndroidX Preference: androidx.preference.PreferenceFragmentCompat. Its preferences come from a
// preferences xml of the app's Resources (xml/<name>.xml): PreferenceScreen, PreferenceCategory, ListPreference
// (android:entries and android:entryValues string arrays) and EditTextPreference elements, any other as a plain
// Preference, all on the app's default SharedPreferences.

using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;

namespace AndroidX.Preference
{
    [Register("androidx/preference/PreferenceFragmentCompat", DoNotGenerateAcw = true)]
    public abstract class PreferenceFragmentCompat : AndroidX.Fragment.App.Fragment
    {
        #region Properties

        public PreferenceScreen? PreferenceScreen { get; set; }

        #endregion

        #region Methods

        public override void OnCreate(Bundle? savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // AndroidX passes the root key from the fragment's arguments, but this stub always
            // passes null.
            OnCreatePreferences(savedInstanceState, null);
        }

        public abstract void OnCreatePreferences(Bundle? savedInstanceState, string? rootKey);

        public Preference? FindPreference(string key)
        {
            return PreferenceScreen?.FindPreference(key);
        }

        /// <summary>
        /// Shows the preferences of the xml resource, or of its PreferenceScreen of that key.
        /// </summary>
        public void SetPreferencesFromResource(int preferencesResId, string? key)
        {
            Assembly app = GetType().Assembly;
            XElement root = ResourceTable.Load(app, "xml", ResourceTable.NameOf(app, "Xml", preferencesResId) ?? throw new Resources.NotFoundException());
            PreferenceScreen screen = (PreferenceScreen)Inflate(app, root, Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(Activity)!);
            // In this stub, a key with no preference gives a null screen and a key of a non-screen
            // preference throws an invalid cast. AndroidX throws IllegalArgumentException in both
            // cases.
            PreferenceScreen = key is null ? screen : (PreferenceScreen?)screen.FindPreference(key);
        }

        private static Preference Inflate(Assembly app, XElement element, ISharedPreferences sharedPreferences)
        {
            Preference preference = element.Name.LocalName.Split('.').Last() switch
            {
                "PreferenceScreen" => new PreferenceScreen(),
                "PreferenceCategory" => new PreferenceCategory(),
                "ListPreference" => new ListPreference
                {
                    Entries = ResourceTable.Array(app, ResourceTable.Attribute(element, "entries")),
                    EntryValues = ResourceTable.Array(app, ResourceTable.Attribute(element, "entryValues"))
                },
                "EditTextPreference" => new EditTextPreference(),
                _ => new Preference()
            };

            preference.Key = ResourceTable.Attribute(element, "key");
            preference.Summary = ResourceTable.Value(app, ResourceTable.Attribute(element, "summary"));
            preference.SharedPreferences = sharedPreferences;
            if (preference is PreferenceGroup group)
            {
                foreach (XElement child in element.Elements())
                {
                    group.AddPreference(Inflate(app, child, sharedPreferences));
                }
            }

            return preference;
        }

        #endregion
    }
}
