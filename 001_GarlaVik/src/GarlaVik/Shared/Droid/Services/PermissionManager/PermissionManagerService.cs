/*
 * Maps the app's Android location permissions to the shared accuracy status. Fine location granted
 * means accurate, coarse only means approximate, and neither means not authorized.
 */
using AndroidX.Core.Content;
using System.Threading.Tasks;
using GarlaVik.Shared.Core.Services.PermissionManager;

namespace GarlaVik.Shared.Droid.Services.PermissionManager
{
    internal class PermissionManagerService : PermissionManagerServiceBase
    {
        #region Constructor

        public PermissionManagerService() { }

        #endregion Constructor

        #region Platform-Specific Methods

        protected override Task<PermissionLocationAccuracyStatus> PlatformCheckPermissionLocationAccuracy()
        {
            PermissionLocationAccuracyStatus eLocationAccuracy = PermissionLocationAccuracyStatus.NotAuthorized;
            bool CoarseGranted = false;
            bool FineGranted = false;

            try
            {
                // Both checks use the application context. If a check throws, that check and any
                // later one count as not granted, so the result drops to a lower level or to
                // NotAuthorized.
                Android.Content.Context context = Android.App.Application.Context;
                FineGranted = ContextCompat.CheckSelfPermission(context, Android.Manifest.Permission.AccessFineLocation) == Android.Content.PM.Permission.Granted;
                CoarseGranted = ContextCompat.CheckSelfPermission(context, Android.Manifest.Permission.AccessCoarseLocation) == Android.Content.PM.Permission.Granted;
            }
            catch(System.Exception)
            {

            }

            // Fine is tested first, so it decides the result whenever it is granted; for example,
            // fine granted with coarse denied still gives AccurateAuthorized.
            if (FineGranted)
            {
                eLocationAccuracy = PermissionLocationAccuracyStatus.AccurateAuthorized;
            }
            else if (CoarseGranted)
            {
                eLocationAccuracy = PermissionLocationAccuracyStatus.ApproximateAuthorized;
            }
            else
            {
                eLocationAccuracy = PermissionLocationAccuracyStatus.NotAuthorized;
            }

            return Task.FromResult(eLocationAccuracy);
        }

        #endregion Platform-Specific Methods
    }
}
