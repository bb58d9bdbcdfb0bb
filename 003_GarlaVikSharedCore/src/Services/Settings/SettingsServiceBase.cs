/*
 * Turns the platform hooks that subclasses implement into the public settings API. Each getter and
 * setter first rejects a null or empty key, returning an empty string, zero or false, or skipping
 * the write, and otherwise calls the matching Platform method. DateTime values are stored as
 * round-trip text and objects as JSON text, both through the string hooks, so they share the
 * string store.
 */
using Newtonsoft.Json;
using System;
using System.Globalization;
using System.Threading.Tasks;

namespace GarlaVik.Shared.Core.Services.Settings
{
    internal abstract class SettingsServiceBase : ServiceBase, ISettingsService
    {
        #region Constructors

        public SettingsServiceBase()
        {
        }

        #endregion


        #region ISettingsService interface Methods (Abstract)

        /// <summary>
        /// Subclasses supply the storage; the public methods below add only key checks and
        /// conversions.
        /// </summary>
        protected abstract void PlatformRefresh();

        protected abstract Task<bool> PlatformShowNativeAppSettings();

        protected abstract string PlatformGetString(string sKey);
        protected abstract int PlatformGetInt(string sKey);
        protected abstract bool PlatformGetBool(string sKey);

        protected abstract bool PlatformSetString(string key, string value);
        protected abstract bool PlatformSetInt(string key, int value);
        protected abstract bool PlatformSetBool(string key, bool value);

        protected abstract void PlatformDump();

        #endregion


        #region ISettingsService interface Methods

        public void Refresh() => PlatformRefresh();

        public Task<bool> ShowNativeAppSettings() => PlatformShowNativeAppSettings();

        public string Get(string sKey)
        {
            return GetString(sKey);
        }
        public string GetString(string sKey)
        {
            // An empty key returns this empty string without reaching the platform; otherwise the
            // platform result is returned unchanged, null included.
            string sValue = "";

            if ((sKey != null) && (sKey.Length > 0))
            {
                sValue = PlatformGetString(sKey);
            }

            return sValue;
        }

        public int GetInt(string sKey)
        {
            int iValue = 0;

            if ((sKey != null) && (sKey.Length > 0))
            {
                iValue = PlatformGetInt(sKey);
            }
            return iValue;
        }

        public bool GetBool(string sKey)
        {
            bool bValue = false;

            if ((sKey != null) && (sKey.Length > 0))
            {
                bValue = PlatformGetBool(sKey);
            }

            return bValue;
        }

        /// <summary>
        /// Missing, empty or unparseable text yields DateTime.MinValue. RoundtripKind keeps the
        /// kind written by Set: a UTC value stored with a trailing Z reads back as UTC.
        /// </summary>
        public DateTime GetDateTime(string sKey)
        {
            DateTime dt = DateTime.MinValue;
            try
            {
                string value = Get(sKey);
                if (!String.IsNullOrEmpty(value) && value.Length > 0)
                {
                    dt = DateTime.Parse(value,
                                                  provider: null,
                                                  styles: DateTimeStyles.RoundtripKind);
                }
            }
            catch (Exception)
            {
            }
            return dt;
        }

        public T Get<T>(string key) where T : class
        {
            return Get<T>(key, null);
        }

        /// <summary>
        /// Deserializes the string entry; an empty or missing entry, or any exception, gives null.
        /// A value saved with Set&lt;T&gt;(key, null) is stored as the text null and also reads
        /// back as null.
        /// </summary>
        public T Get<T>(string key, JsonSerializerSettings? jsonSerializerSettings) where T : class
        {
            T result;

            result = default(T);

            try
            {
                string json = GetString(key);

                if (!String.IsNullOrEmpty(json))
                {
                    jsonSerializerSettings = jsonSerializerSettings ?? new JsonSerializerSettings();
                    result = JsonConvert.DeserializeObject<T>(json, jsonSerializerSettings);
                }
            }
            catch (Exception)
            {
            }
            return result;
        }

        public void Set(string sKey, string sValue)
        {
            if ((sKey != null) && (sKey.Length > 0))
            {
                PlatformSetString(sKey, sValue);
            }
        }

        public void Set(string sKey, int iValue)
        {
            if ((sKey != null) && (sKey.Length > 0))
            {
                PlatformSetInt(sKey, iValue);
            }
        }

        public void Set(string sKey, bool bValue)
        {
            if ((sKey != null) && (sKey.Length > 0))
            {
                PlatformSetBool(sKey, bValue);
            }
        }

        /// <summary>
        /// The O format keeps full precision and the kind marker, which GetDateTime restores with
        /// RoundtripKind.
        /// </summary>
        public void Set(string sKey, DateTime dValue)
        {
            Set(sKey, dValue.ToString("O"));
        }

        public bool Set<T>(string key, T value) where T : class
        {
            return Set<T>(key, value, null);
        }

        /// <summary>
        /// Returns false only if serialization or the write throws; a blank key is skipped by Set
        /// yet still yields true, and the platform's own result is not checked.
        /// </summary>
        public bool Set<T>(string key, T value, JsonSerializerSettings? jsonSerializerSettings) where T : class
        {
            bool success = false;
            try
            {
                jsonSerializerSettings = jsonSerializerSettings ?? new JsonSerializerSettings();
                string json = JsonConvert.SerializeObject(value, jsonSerializerSettings);
                Set(key, json);
                success = true;
            }
            catch (Exception)
            {
            }

            return success;
        }
        public void Dump()
        {
            PlatformDump();
        }
        #endregion
    }
}
