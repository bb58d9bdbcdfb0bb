/*
 * Turns the state of the device's location services into a single reason code.
 * PrecheckLocationServices queries the platform and the injected services live, in a fixed order,
 * and returns the first problem it finds, or OK. HandleStoreLookupFailure reads only a
 * MetaDataPosition gathered beforehand and explains why a store lookup failed. When the location
 * data looks fine, it falls back to ProximityToStore. Each method returns one value, so when
 * several problems hold at once, only the earliest check in the chain is reported.
 */
#region Using Directives

using System.Threading.Tasks;

using Microsoft.Maui.ApplicationModel;

using GarlaVik.Shared.Core.Services;
using GarlaVik.Shared.Core.Services.Location;
using GarlaVik.Shared.Core.Services.PermissionManager;

#endregion

namespace Pelbenex.Payments.Mobile.CyvoLix.Core.Services.LocationAnalysis
{
    internal sealed class LocationAnalysisService : ServiceBase, ILocationAnalysisService
    {
        #region Properties

        private ILocationCoreService LocationCoreService { get; }

        private IPermissionManagerService PermissionManagerService { get; }

        #endregion

        #region Constructors

        public LocationAnalysisService(ILocationCoreService locationCoreService, IPermissionManagerService permissionManagerService)
        {
            LocationCoreService = locationCoreService;
            PermissionManagerService = permissionManagerService;
        }

        #endregion

        #region Methods

        /// <inheritdoc/>
        public async Task<PrecheckResult> PrecheckLocationServices()
        {
            // Stays OK only if every check below passes.
            PrecheckResult result = PrecheckResult.OK;

            // A permission not asked for yet is asked for when the location services start.
            if (await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>() == PermissionStatus.Denied)
            {
                result = PrecheckResult.PermissionDenied;
            }
            else if (!LocationCoreService.IsGeolocationAvailable())
            {
                result = PrecheckResult.GeolocationUnavailable;
            }
            else if (!LocationCoreService.IsGeolocationEnabled())
            {
                result = PrecheckResult.GeolocationDisabled;
            }
            else if (await PermissionManagerService.CheckPermissionLocationAccuracy() == PermissionLocationAccuracyStatus.Approximate)
            {
                // Reached only when permission isn't denied and geolocation is both available and
                // enabled.
                result = PrecheckResult.ApproximateLocation;
            }

            return result;
        }

        /// <inheritdoc/>
        public Task<FailureResult> HandleStoreLookupFailure(MetaDataPosition metaDataPosition, string paymentMethod)
        {
            // This default stands when every check below passes: the position was good, so the
            // failure is put down to no store being near.
            FailureResult result = FailureResult.ProximityToStore;

            // Stricter than the precheck: any status other than Granted, including one never asked
            // for, counts as denied here.
            if (metaDataPosition.PermissionLocation != PermissionStatus.Granted)
            {
                result = FailureResult.PermissionDenied;
            }
            else if (!metaDataPosition.IsGeolocationAvailable)
            {
                result = FailureResult.GeolocationUnavailable;
            }
            else if (!metaDataPosition.IsGeolocationEnabled)
            {
                result = FailureResult.GeolocationDisabled;
            }
            else if (metaDataPosition.RawPosition == null)
            {
                result = FailureResult.NoPosition;
            }
            else if (metaDataPosition.Position == null || metaDataPosition.Age >= metaDataPosition.MaxAge)
            {
                // The test is >=, so Age 45 s with MaxAge 30 s gives StalePosition, and so does an
                // Age exactly equal to MaxAge.
                result = FailureResult.StalePosition;
            }

            // Nothing is awaited; the result is wrapped in a task that has already completed.
            return Task.FromResult(result);
        }

        #endregion
    }
}
