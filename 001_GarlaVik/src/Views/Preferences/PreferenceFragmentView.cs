using _Microsoft.Android.Resource.Designer;
using Android.Content;
using AndroidX.Preference;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Platforms.Android.Views.Fragments;
using Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.Preferences;

namespace Views.Preferences
{
    [MvxFragmentPresentation(
        typeof(PreferenceViewModel),
        ResourceConstant.Id.main_fragment_content,
        addToBackStack: false
    )]
    [Android.Runtime.Register("PreferenceFragmentView")]
    public class PreferenceFragmentView : MvxPreferenceFragment<PreferenceFragmentViewModel>,
         ISharedPreferencesOnSharedPreferenceChangeListener
    {
        public override void OnCreatePreferences(Android.OS.Bundle savedInstanceState, string rootKey)
        {
            // The screen is loaded before it is walked, because PreferenceScreen is only set after
            // this call.
            SetPreferencesFromResource(Resource.Xml.preferences, rootKey);

            //initially set the summary based on the preference value
            for (int i = 0; i < PreferenceScreen.PreferenceCount; i++)
            {
                // initSummary descends into categories, so nested preferences get a summary too.
                initSummary(PreferenceScreen.GetPreference(i));
            }
        }

        /// <summary>
        /// The listener is registered in OnResume and removed in OnPause, so only the visible
        /// screen updates summaries.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            // register the listener on the preference screen to monitor changes
            PreferenceScreen.SharedPreferences.RegisterOnSharedPreferenceChangeListener(this);
        }

        public override void OnPause()
        {
            base.OnPause();
            //unregister the preference change listener
            PreferenceScreen.SharedPreferences.UnregisterOnSharedPreferenceChangeListener(this);
        }

        //listener that handles changes in the shared preferences
        public void OnSharedPreferenceChanged(ISharedPreferences sharedPreferences, string key)
        {
            Preference pref = FindPreference(key);   // the preference that was changed (this may be null)
            // A null preference matches neither type check, so nothing is changed.
            updatePrefSummary(pref);
        }

        //init the preference summary for the newly-opened screen based on the preference value
        private void initSummary(Preference p)
        {
            // Categories hold no value of their own, so only their children get a summary.
            if (p is PreferenceCategory pCat)
            {
                for (int i = 0; i < pCat.PreferenceCount; i++)
                {
                    initSummary(pCat.GetPreference(i));
                }
            }
            else
            {
                updatePrefSummary(p);
            }
        }

        // set the preference summary (i.e. the second line of text in the preferences screen) based on its current setting
        private void updatePrefSummary(Preference p)
        {          
            //for list preferences, the summary will be the shown name of the selected item
            if (p is ListPreference lp)     
            {
                // Entry is the shown label of the selected item, not the stored value. Preference
                // types other than list and text keep the summary from the XML.
                p.Summary = lp.Entry;
            }
            //for text (EditText) preferences, the summary will be the current text setting
            if(p is EditTextPreference ep)
            {
                string curText = ep.Text;
                //dynamically update summary based on the current value
                p.Summary = curText;
            }          
        }
    }
}
