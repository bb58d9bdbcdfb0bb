using System;
using System.Threading.Tasks;

namespace GarlaVik.Shared.Core.Services.Timers
{
    /// <summary>
    /// Interface <c>ITimerService</c>
    /// </summary>
    public interface ITimerService : IServiceBase
    {
        /// <summary>
        /// Method <c>CreatePortableTimer</c>
        /// </summary>
        /// <param name="interval"></param>
        /// <param name="callback"></param>
        /// <param name="oneShot"></param>
        /// <returns></returns>
        IPortableTimer CreatePortableTimer(TimeSpan interval, Func<Task> callback, bool oneShot = false);
    }
}
