using Newtonsoft.Json;
using System.Threading.Tasks;

namespace GarlaVik.Shared.Core.Services.Settings
{
    /// <summary>
    /// Interface <c>ISecureSettingsService</c>
    /// </summary>
    public interface ISecureSettingsService
    {
        /// <summary>
        /// Method <c>GetSecure</c>
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        Task<T?> GetSecure<T>(string key) where T : class;

        /// <summary>
        /// Method <c>GetSecure</c>
        /// </summary>
        /// <param name="key"></param>
        /// <param name="jsonSerializerSettings"></param>
        /// <returns></returns>
        Task<T?> GetSecure<T>(string key, JsonSerializerSettings jsonSerializerSettings) where T : class;

        /// <summary>
        /// Method <c>SetSecure</c>
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        Task<bool> SetSecure<T>(string key, T value) where T : class;

        /// <summary>
        /// Method <c>SetSecure</c>
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <param name="jsonSerializerSettings"></param>
        /// <returns></returns>
        Task<bool> SetSecure<T>(string key, T value, JsonSerializerSettings jsonSerializerSettings) where T : class;

        /// <summary>
        /// Method <c>ContainsSecure</c>
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        Task<bool> ContainsSecure(string key);
    }
}
