using System;
using System.Threading.Tasks;

namespace GarlaVik.Shared.Core.Services.Location
{
    /// <summary>
    /// Interface <c>ILocationService</c>
    /// </summary>
    public interface ILocationService
    {
        /// <summary>
        /// Method <c>Start</c>
        /// </summary>
        /// <returns>Task</returns>
        Task Start(TimeSpan? interval);

        /// <summary>
        /// Method <c>Stop</c>
        /// </summary>
        /// <returns>Task</returns>
        Task Stop();

        /// <summary>
        /// Method <c>WaitPosition</c>
        /// </summary>
        /// <param name="timeout"></param>
        /// <param name="maxAge"></param>
        /// <returns></returns>
        Task<IPosition?> WaitPosition(TimeSpan timeout, TimeSpan? maxAge);
    }
}
