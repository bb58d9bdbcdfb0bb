/*
 * Sets up the shared MvvmCross application. Initialize registers the core services as singletons
 * in the IoC container and names the view model shown at startup. The Android setup has already
 * registered the platform services by the time Initialize runs, so the core services can take them
 * as constructor dependencies when first resolved.
 */
#region Using Directives

using Acr.UserDialogs;

using MvvmCross;
using MvvmCross.IoC;
using MvvmCross.ViewModels;

using Pelbenex.Payments.Mobile.CyvoLix.Core.Services.Common;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Services.LocationAnalysis;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Services.State;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Services.Wallet;
using Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.Home;

using GarlaVik.Shared.Core.Protocol.MPay.V1.Services.MPay;
using GarlaVik.Shared.Core.Services.Location;
using GarlaVik.Shared.Core.Services.Monitoring;
using GarlaVik.Shared.Core.Services.Oidc.Tokens;
using GarlaVik.Shared.Core.Services.Settings;
using GarlaVik.Shared.Core.Services.Timers;
using GarlaVik.Shared.Core.Services.UserDialogs;

#endregion

namespace Pelbenex.Payments.Mobile.CyvoLix.Core
{
    /// <summary>
    /// The MvvmCross app: registers the core services (the platform's setup registers the platform services) and
    /// starts at the Home view model.
    /// </summary>
    public class App : MvxApplication
    {
        #region Methods

        public override void Initialize()
        {
            IMvxIoCProvider iocProvider = Mvx.IoCProvider;

            // The dialog library's shared instance is taken now and registered as is; the entries
            // below are created only on first resolve.
            iocProvider.RegisterSingleton<IUserDialogs>(UserDialogs.Instance);
            // A factory is needed here because the monitoring service's constructor takes a string
            // argument, which the container does not supply.
            iocProvider.RegisterSingleton<IMonitoringService>(() => new SentryMonitoringService(string.Empty));
            // Each type is constructed on first resolve, with its dependencies resolved from the
            // container, so the order of these lines does not matter.
            iocProvider.LazyConstructAndRegisterSingleton<IUserDialogsService, UserDialogsService>();
            iocProvider.LazyConstructAndRegisterSingleton<ITimerService, TimerService>();
            iocProvider.LazyConstructAndRegisterSingleton<ISecureSettingsService, SecureSettingsService>();
            iocProvider.LazyConstructAndRegisterSingleton<IOidcTokenService, OidcTokenService>();
            iocProvider.LazyConstructAndRegisterSingleton<ILocationService, LocationService>();
            iocProvider.LazyConstructAndRegisterSingleton<IMPayConfigurationService, MPayConfigurationService>();
            iocProvider.LazyConstructAndRegisterSingleton<IMPayService, MPayService>();
            iocProvider.LazyConstructAndRegisterSingleton<IStateService, StateService>();
            iocProvider.LazyConstructAndRegisterSingleton<ITotalWalletService, TotalWalletService>();
            iocProvider.LazyConstructAndRegisterSingleton<ILocationAnalysisService, LocationAnalysisService>();
            iocProvider.LazyConstructAndRegisterSingleton<ICommonServices, CommonServices>();

            // HomeViewModel becomes the first view model MvvmCross navigates to once startup
            // finishes.
            RegisterAppStart<HomeViewModel>();
        }

        #endregion
    }
}
