using System;
using System.Threading.Tasks;

namespace GarlaVik.Shared.Core.Services.Location
{
    /// <summary>
    /// Interface <c>ILocationCoreService</c>
    /// </summary>
    public interface ILocationCoreService
    {
        /// <summary>
        /// Method <c>Start</c>
        /// </summary>
        /// <returns></returns>
        Task<bool> Start();

        /// <summary>
        /// Method <c>Start</c>
        /// </summary>
        /// <param name="interval"></param>
        /// <returns></returns>
        Task<bool> Start(TimeSpan interval);

        /// <summary>
        /// Method <c>Stop</c>
        /// </summary>
        /// <returns></returns>
        Task<bool> Stop();

        /// <summary>
        /// Nullable, so callers must handle there being no position. GetPosition may also return
        /// null, so check both results and IPosition.IsValid before using coordinates.
        /// </summary>
        IPosition? CurrentPosition { get; }

        /// <summary>
        /// Method <c>IsStarted</c>
        /// </summary>
        /// <returns></returns>
        bool IsStarted();

        /// <summary>
        /// Method <c>IsGeolocationAvailable</c>
        /// </summary>
        /// <returns></returns>
        bool IsGeolocationAvailable();

        /// <summary>
        /// Method <c>IsGeolocationEnabled</c>
        /// </summary>
        /// <returns></returns>
        bool IsGeolocationEnabled();

        /// <summary>
        /// Method <c>GetPosition</c>
        /// </summary>
        /// <param name="timeout"></param>
        /// <returns></returns>
        Task<IPosition?> GetPosition(TimeSpan timeout);
    }
}
