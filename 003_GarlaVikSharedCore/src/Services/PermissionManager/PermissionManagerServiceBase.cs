/*
 * Exposes the location-accuracy permission check by awaiting an abstract platform hook. The base
 * adds no logic of its own, so results and exceptions pass straight through.
 */
namespace GarlaVik.Shared.Core.Services.PermissionManager
{
    internal abstract class PermissionManagerServiceBase : ServiceBase, IPermissionManagerService
    {
        protected abstract Task<PermissionLocationAccuracyStatus> PlatformCheckPermissionLocationAccuracy();

        public PermissionManagerServiceBase()
        {
        }

        public async Task<PermissionLocationAccuracyStatus> CheckPermissionLocationAccuracy()
        {
            return await PlatformCheckPermissionLocationAccuracy();
        }
    }
}
