// Stand-in for AndroidX Preference: androidx.preference.PreferenceGroup and its kinds PreferenceScreen and
// PreferenceCategory.

using System.Collections.Generic;
using Android.Runtime;

namespace AndroidX.Preference
{
    [Register("androidx/preference/PreferenceGroup", DoNotGenerateAcw = true)]
    public abstract class PreferenceGroup : Preference
    {
        #region Fields

        private readonly List<Preference> _preferences = new();

        #endregion

        #region Properties

        public int PreferenceCount => _preferences.Count;

        #endregion

        #region Methods

        public Preference GetPreference(int index)
        {
            return _preferences[index];
        }

        /// <summary>
        /// The preference of that key in this group or its subgroups, null if there is none.
        /// </summary>
        public Preference? FindPreference(string key)
        {
            // AndroidX returns the group itself when its own key matches and rejects a null key.
            // This stub searches only the children, and a null key matches a keyless child.
            foreach (Preference preference in _preferences)
            {
                if (preference.Key == key)
                {
                    return preference;
                }

                if (preference is PreferenceGroup group && group.FindPreference(key) is { } found)
                {
                    return found;
                }
            }

            return null;
        }

        internal void AddPreference(Preference preference)
        {
            _preferences.Add(preference);
        }

        #endregion
    }

    [Register("androidx/preference/PreferenceScreen", DoNotGenerateAcw = true)]
    public sealed class PreferenceScreen : PreferenceGroup
    {
    }

    [Register("androidx/preference/PreferenceCategory", DoNotGenerateAcw = true)]
    public class PreferenceCategory : PreferenceGroup
    {
    }
}
