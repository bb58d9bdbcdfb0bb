using Newtonsoft.Json;
using System;
using System.Threading.Tasks;

namespace GarlaVik.Shared.Core.Services.Settings
{
    /// <summary>
    /// Interface <c>ISettingsService</c>
    /// </summary>
    public interface ISettingsService
    {
        /// <summary>
        /// Method <c>Refresh</c>
        /// </summary>
        void Refresh();

        /// <summary>
        /// Unlike the other members this returns a Task, so callers must await it, and the bool is
        /// the only sign of whether it worked. The typed getters below return non-nullable values,
        /// so a missing key must come back as some value the implementation picks. Only
        /// Get&lt;T&gt; can return null.
        /// </summary>
        Task<bool> ShowNativeAppSettings();

        /// <summary>
        /// Method <c>GetString</c>
        /// </summary>
        /// <param name="sKey"></param>
        /// <returns></returns>
        string GetString(string sKey);

        /// <summary>
        /// Method <c>GetInt</c>
        /// </summary>
        /// <param name="sKey"></param>
        /// <returns></returns>
        int GetInt(string sKey);

        /// <summary>
        /// Method <c>GetBool</c>
        /// </summary>
        /// <param name="sKey"></param>
        /// <returns></returns>
        bool GetBool(string sKey);

        /// <summary>
        /// Method <c>GetDateTime</c>
        /// </summary>
        /// <param name="sKey"></param>
        /// <returns></returns>
        DateTime GetDateTime(string sKey);

        /// <summary>
        /// Method <c>Get</c>
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        T? Get<T>(string key) where T : class;

        /// <summary>
        /// Method <c>Get</c>
        /// </summary>
        /// <param name="key"></param>
        /// <param name="jsonSerializerSettings"></param>
        /// <returns></returns>
        T? Get<T>(string key, JsonSerializerSettings jsonSerializerSettings) where T : class;

        /// <summary>
        /// Method <c>Set</c>
        /// </summary>
        /// <param name="sKey"></param>
        /// <param name="sValue"></param>
        void Set(string sKey, string sValue);

        /// <summary>
        /// Method <c>Set</c>
        /// </summary>
        /// <param name="sKey"></param>
        /// <param name="iValue"></param>
        void Set(string sKey, int iValue);

        /// <summary>
        /// Method <c>Set</c>
        /// </summary>
        /// <param name="sKey"></param>
        /// <param name="bValue"></param>
        void Set(string sKey, bool bValue);

        /// <summary>
        /// Method <c>Set</c>
        /// </summary>
        /// <param name="sKey"></param>
        /// <param name="dValue"></param>
        void Set(string sKey, DateTime dValue);

        /// <summary>
        /// Method <c>Set</c>
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        bool Set<T>(string key, T value) where T : class;

        /// <summary>
        /// Method <c>Set</c>
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <param name="jsonSerializerSettings"></param>
        bool Set<T>(string key, T value, JsonSerializerSettings jsonSerializerSettings) where T : class;

        /// <summary>
        /// Method <c>Dump</c>
        /// </summary>
        void Dump();
    }
}
