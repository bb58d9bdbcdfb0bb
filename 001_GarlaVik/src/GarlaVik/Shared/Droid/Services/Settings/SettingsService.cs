/*
 * Stores app settings in Android's default shared preferences and fills in defaults at
 * construction. The constructor applies XML default values, opens the preference store, and, until
 * a marker key exists, lets subclasses write hidden defaults before saving the marker. The typed
 * getters return an empty string, zero or false on failure. The setters report only whether an
 * edit was applied to the in-memory store. The class can also open the system screen showing this
 * app's details.
 */
using Android.Content;
using Android.Preferences;
using System.Threading.Tasks;
using GarlaVik.Shared.Core.Services.Settings;
using System;
using System.Collections.Generic;

namespace GarlaVik.Shared.Droid.Services.Settings
{
    internal class SettingsService : SettingsServiceBase
    {
        #region Definitions

        /// <summary>
        /// Marker key; any non-empty value means hidden defaults were already written.
        /// </summary>
        protected const string PREFERENCE_HIDDEN_DEFAULTS_INITIALIZED = "_HiddenDefaultsInitialized_";

        #endregion Definitions

        #region Members

        /// <summary>
        /// Assigned by LoadDefaults in the constructor; every getter and setter reads through it.
        /// </summary>
        protected ISharedPreferences m_oPreferences;

        #endregion Members

        #region Constructors

        /// <summary>
        /// iSettingsResource is an XML preferences resource ID; passing 0 skips the XML defaults
        /// but still opens the store.
        /// </summary>
        public SettingsService(Context oApplicationContext, int iSettingsResource) : base()
        {
            LoadDefaults(oApplicationContext, iSettingsResource);
        }

        #endregion Constructors

        #region Platform-Specific Methods

        /// <summary>
        /// Prefers the current activity and falls back to the application context; it returns false
        /// only when neither is available.
        /// </summary>
        protected override Task<bool> PlatformShowNativeAppSettings()
        {
            bool bResult = false;

            // Get the current context, if supported
            Context context = Microsoft.Maui.ApplicationModel.Platform.CurrentActivity;

            // Get the application context, if supported
            context ??= Microsoft.Maui.ApplicationModel.Platform.AppContext;

            if (context != null)
            {
                // Launch android open App Settings
                // https://stackoverflow.com/questions/32822101/how-can-i-switch-to-settings-app-from-my-appandroid
                Intent oIntent = new Intent();

                // Opens the application details screen for this package, addressed by a package:
                // URI built from the context's package name.
                oIntent.SetAction(Android.Provider.Settings.ActionApplicationDetailsSettings);
                oIntent.AddCategory(Intent.CategoryDefault);
                oIntent.SetData(Android.Net.Uri.FromParts("package", context.PackageName, null));
                // NewTask is needed when the context is the application context. NoHistory and
                // ExcludeFromRecents keep the settings screen out of the back stack and the recent
                // apps list.
                oIntent.AddFlags(ActivityFlags.NewTask);
                oIntent.AddFlags(ActivityFlags.NoHistory);
                oIntent.AddFlags(ActivityFlags.ExcludeFromRecents);

                context.StartActivity(oIntent);

                bResult = true;
            }

            return Task.FromResult(bResult);
        }

        protected bool LoadDefaults(Context oApplicationContext, int iSettingsResource)
        {
            bool bResult = false;

            if (iSettingsResource != 0)
            {
                // With readAgain false, Android skips the XML once it has recorded that defaults
                // were set, and values already stored are not overwritten.
                PreferenceManager.SetDefaultValues(oApplicationContext, iSettingsResource, false);
            }

            // Must be assigned before the hidden-default check, which reads from it.
            m_oPreferences = PreferenceManager.GetDefaultSharedPreferences(oApplicationContext);

            // Returns true if hidden defaults were already marked; otherwise it returns the result
            // of writing them now.
            if (!IsHiddenInitialized())
            {
                bResult = InitializeHiddenSettings(oApplicationContext);
            }
            else
            {
                bResult = true;
            }

            return bResult;
        }

        /// <summary>
        /// True only for a non-empty marker value. A read error, such as the key holding a
        /// non-string value, counts as not initialized.
        /// </summary>
        protected virtual bool IsHiddenInitialized()
        {
            bool bResult = false;

            try
            {
                string sInitValue = m_oPreferences.GetString(PREFERENCE_HIDDEN_DEFAULTS_INITIALIZED, "");

                if (sInitValue != null && sInitValue.Length > 0)
                {
                    bResult = true;
                }
            }
            catch (Exception)
            {
            }

            return bResult;
        }

        /// <summary>
        /// Writes the subclass defaults and the marker through one editor and commits
        /// synchronously, so the marker is stored together with those defaults. It returns false if
        /// the store or the editor is null, or if an exception is thrown.
        /// </summary>
        protected virtual bool InitializeHiddenSettings(Context context)
        {
            bool bResult = false;

            try
            {
                if (m_oPreferences != null)
                {
                    ISharedPreferencesEditor editor = m_oPreferences.Edit();

                    if (editor != null)
                    {
                        LoadHiddenDefaults(editor);

                        editor.PutString(PREFERENCE_HIDDEN_DEFAULTS_INITIALIZED, "1");
                        editor.Commit();

                        bResult = true;
                    }
                }
            }
            catch (Exception)
            {

            }

            return bResult;
        }

        /// <summary>
        /// Override to add hidden default values to the editor; the base adds none, so only the
        /// marker is saved.
        /// </summary>
        protected virtual void LoadHiddenDefaults(ISharedPreferencesEditor editor)
        {
        }

        protected override void PlatformRefresh()
        { 
        }

        /// <summary>
        /// A missing key, a value of another type or any other failure gives an empty string.
        /// </summary>
        protected override string PlatformGetString(string sKey)
        {
            string sValue = "";

            try
            {
                sValue = m_oPreferences.GetString(sKey, "");
            }
            catch (Exception e)
            {
            }

            return sValue;
        }

        /// <summary>
        /// A missing key gives 0. If the value was stored as another type, Android throws
        /// ClassCastException and the string form is parsed instead. For example, a stored "42"
        /// gives 42, while "abc" or a non-string value leaves 0.
        /// </summary>
        protected override int PlatformGetInt(string sKey)
        {
            int i = 0;

            try
            {
                i = m_oPreferences.GetInt(sKey, 0);
            }
            catch(Java.Lang.ClassCastException cce)
            {
                // Saved value may have been saved as string
                try
                {
                    i = int.Parse(PlatformGetString(sKey));
                }
                catch (Exception e)
                {
                }
            }
            catch(Exception e)
            {

            }
            return i;
        }

        /// <summary>
        /// A missing key, a value of another type or any other failure gives false.
        /// </summary>
        protected override bool PlatformGetBool(string sKey)
        {
            bool b = false;

            try
            {
                b = m_oPreferences.GetBoolean(sKey, false);
            }
            catch (Exception e)
            {

            }
            return b;
        }

        /// <summary>
        /// Apply updates memory at once and writes to disk in the background, so true means the
        /// change is visible to readers, not that it has reached storage; the int and bool setters
        /// behave the same way.
        /// </summary>
        protected override bool PlatformSetString(string sKey, string sValue)
        {
            bool bResult = false;

            try
            {
                var oEditor = m_oPreferences.Edit();
                oEditor.PutString(sKey, sValue);
                oEditor.Apply();

                bResult = true;
            }
            catch (Exception e)
            {

            }

            return bResult;
        }

        protected override bool PlatformSetInt(string sKey, int iValue)
        {
            bool bResult = false;

            try
            {
                var oEditor = m_oPreferences.Edit();
                oEditor.PutInt(sKey, iValue);
                oEditor.Apply();

                bResult = true;
            }
            catch (Exception e)
            {

            }

            return bResult;
        }

        protected override bool PlatformSetBool(string sKey, bool bValue)
        {
            bool bResult = false;

            try
            {
                var oEditor = m_oPreferences.Edit();
                oEditor.PutBoolean(sKey, bValue);
                oEditor.Apply();

                bResult = true;
            }
            catch (Exception e)
            {

            }

            return bResult;
        }

        protected override void PlatformDump()
        {
			foreach (KeyValuePair<string, object> keyValue in m_oPreferences.All)
			{
			}
		}

		#endregion Platform-Specific Methods
	}
}
