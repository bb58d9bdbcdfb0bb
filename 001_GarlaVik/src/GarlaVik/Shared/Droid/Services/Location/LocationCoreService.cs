/*
 * Android location service that adds nothing of its own and only passes the timer service to the
 * shared base class.
 */
using GarlaVik.Shared.Core.Services.Location;
using GarlaVik.Shared.Core.Services.Timers;

namespace GarlaVik.Shared.Droid.Services.Location
{
    internal sealed class LocationCoreService : LocationCoreServiceBase
    {
        #region Constructors


        public LocationCoreService(ITimerService timerService) : base(timerService)
        {
        }
        #endregion Constructors
    }
}
