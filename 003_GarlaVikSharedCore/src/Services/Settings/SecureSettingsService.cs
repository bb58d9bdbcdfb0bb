/*
 * Stores class-typed values as JSON strings in MAUI SecureStorage and reads them back, one entry
 * per key. Reads deserialize with Newtonsoft.Json, writes serialize the same way, and writing null
 * removes the entry; a blank key is ignored by each method. Serializer settings are taken per
 * call, so a value should be read with settings that match how it was written.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GarlaVik.Shared.Core.Services.Settings
{
    internal sealed class SecureSettingsService : ServiceBase, ISecureSettingsService
    {
        #region Lifecycle

        public SecureSettingsService()
        {
        }

        #endregion


        #region Service Methods

        public async Task<T> GetSecure<T>(string key) where T : class
        {
            return await GetSecure<T>(key, null);
        }

        /// <summary>
        /// Returns null for a blank key, a missing entry or an empty stored string; storage and
        /// deserialization exceptions are not caught.
        /// </summary>
        public async Task<T> GetSecure<T>(string key, JsonSerializerSettings jsonSerializerSettings) where T : class
        {
            T result;

            result = default(T);

            if (!string.IsNullOrWhiteSpace(key))
            {
                string json = await Microsoft.Maui.Storage.SecureStorage.GetAsync(key);

                if (!String.IsNullOrEmpty(json))
                {
                    jsonSerializerSettings = jsonSerializerSettings ?? new JsonSerializerSettings();
                    result = JsonConvert.DeserializeObject<T>(json, jsonSerializerSettings);
                }
            }
            return result;
        }

        public async Task<bool> SetSecure<T>(string key, T value) where T : class
        {
            return await SetSecure<T>(key, value, null);
        }

        public async Task<bool> SetSecure<T>(string key, T value, JsonSerializerSettings jsonSerializerSettings) where T : class
        {
            bool success = false;

            if (!string.IsNullOrWhiteSpace(key))
            {
                // Null means delete. Remove reports false when there was nothing to remove, so the
                // key's absence is checked instead, which makes deleting a missing key succeed.
                if (value == null)
                {
                    success = Microsoft.Maui.Storage.SecureStorage.Remove(key);
                    if (success == false)
                    {
                        success = !await ContainsSecure(key);
                    }
                }
                else
                {
                    jsonSerializerSettings = jsonSerializerSettings ?? new JsonSerializerSettings();
                    string json = JsonConvert.SerializeObject(value, jsonSerializerSettings);

                    await Microsoft.Maui.Storage.SecureStorage.SetAsync(key, json);
                    success = true;
                }
            }
            return success;
        }

        public async Task<bool> ContainsSecure(string key)
        {
            bool result = false;
            if (!string.IsNullOrWhiteSpace(key))
            {
                string value = await Microsoft.Maui.Storage.SecureStorage.GetAsync(key);
                // An entry holding an empty string still counts as present; only a null from
                // storage means absent.
                result = value != null ? true : false ;
            }
            return result;
        }

        #endregion
    }
}
