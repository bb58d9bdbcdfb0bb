using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GarlaVik.Shared.Core.Services.Monitoring
{
    /// <summary>
    /// Interface <c>IMonitoringService</c>
    /// </summary>
    public interface IMonitoringService
    {
        /// <summary>
        /// Method <c>GetAppId</c>
        /// </summary>
        /// <returns>Task<string></returns>
        Task<string> GetAppId();

        /// <summary>
        /// Method <c>GetMaskedAppId</c>
        /// </summary>
        /// <returns>Task<string></returns>
        Task<string> GetMaskedAppId();

        /// <summary>
        /// Method <c>GetDeviceId</c>
        /// </summary>
        /// <returns>Task<string></returns>
        Task<string> GetDeviceId();

        /// <summary>
        /// Method <c>GetMaskedDeviceId</c>
        /// </summary>
        /// <returns>Task<string></returns>
        Task<string> GetMaskedDeviceId();

        /// <summary>
        /// Method <c>TrackEvent</c>
        /// </summary>
        /// <param name="name"></param>
        /// <param name="properties"></param>
        /// <param name="uniqueName"></param>
        /// <returns></returns>
        Task<bool> TrackEvent(string name, Dictionary<string, string>? properties = null, bool uniqueName = false);

        /// <summary>
        /// Method <c>TrackException</c>
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="properties"></param>
        /// <returns></returns>
        Task<bool> TrackException(Exception exception, Dictionary<string, string>? properties = null);
    }
}
