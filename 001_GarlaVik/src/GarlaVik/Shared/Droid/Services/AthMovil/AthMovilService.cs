/*
 * Asks Android's package manager whether the ATH Móvil app is installed and opens its store page
 * through a market intent, both from the application context. Each method finishes at once and
 * returns an already completed task.
 */
using System.Threading.Tasks;
using Android.Content;
using Android.Content.PM;
using GarlaVik.Shared.Core.Services.AthMovil;
using GarlaVik.Shared.Core.Services.Monitoring;

namespace GarlaVik.Shared.Droid.Services.AthMovil
{
    internal sealed class AthMovilService : AthMovilServiceBase
    {
        #region Definitions

        private const string ATH_MOVIL_PACKAGE_NAME = "com.evertec.athmovil.android";

        #endregion Definitions

        #region Constructors

        public AthMovilService(IAthMovilConfigurationService athMovilConfigurationService, IMonitoringService monitoringService)
            : base(athMovilConfigurationService, monitoringService)
        {
        }

        #endregion Constructors

        #region ATH Movil App

        public override Task<bool> IsAppInstalled()
        {
            Context context = Android.App.Application.Context;

            try
            {
                // A missing package throws NameNotFoundException, caught below; a null
                // PackageManager also yields false through the null check.
                return Task.FromResult(context.PackageManager?.GetPackageInfo(ATH_MOVIL_PACKAGE_NAME, 0) != null);
            }
            catch (PackageManager.NameNotFoundException)
            {
                return Task.FromResult(false);
            }
        }

        public override Task<bool> ShowAppInStore()
        {
            Intent storeIntent = new Intent(Intent.ActionView, Android.Net.Uri.Parse("market://details?id=" + ATH_MOVIL_PACKAGE_NAME));
            // The application context is not an activity, so Android needs NewTask to start an
            // activity from it.
            storeIntent.AddFlags(ActivityFlags.NewTask);

            Android.App.Application.Context.StartActivity(storeIntent);

            return Task.FromResult(true);
        }

        #endregion ATH Movil App
    }
}
