/*
 * Configures MvvmCross for the Android app. It supplies the custom view presenter and, in the
 * first-chance phase of startup, registers the Android implementations of the shared service
 * interfaces in the IoC container. That phase comes before App.Initialize registers the core
 * services. Services whose constructors need the Android context are registered with factories
 * that capture the application context, and the container builds the rest lazily.
 */
using Android.App;
using Android.Content;
using MvvmCross.IoC;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.Platforms.Android.Presenters;
using Pelbenex.Payments.Mobile.CyvoLix.Core;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Services.AppConfiguration;
using GarlaVik.Shared.Core.Services.Assemblies;
using GarlaVik.Shared.Core.Services.AthMovil;
using GarlaVik.Shared.Core.Services.Auth0;
using GarlaVik.Shared.Core.Services.BarcodeScanner;
using GarlaVik.Shared.Core.Services.Braintree;
using GarlaVik.Shared.Core.Services.Email;
using GarlaVik.Shared.Core.Services.Environment;
using GarlaVik.Shared.Core.Services.Location;
using GarlaVik.Shared.Core.Services.Maps;
using GarlaVik.Shared.Core.Services.PermissionManager;
using GarlaVik.Shared.Core.Services.Resources;
using GarlaVik.Shared.Core.Services.Settings;
using GarlaVik.Shared.Droid.MvvmCross.MvxAugmentation;
using GarlaVik.Shared.Droid.Services.Assemblies;
using GarlaVik.Shared.Droid.Services.AthMovil;
using GarlaVik.Shared.Droid.Services.Auth0;
using GarlaVik.Shared.Droid.Services.BarcodeScanner;
using GarlaVik.Shared.Droid.Services.Braintree;
using GarlaVik.Shared.Droid.Services.Email;
using GarlaVik.Shared.Droid.Services.Environment;
using GarlaVik.Shared.Droid.Services.Location;
using GarlaVik.Shared.Droid.Services.Maps;
using GarlaVik.Shared.Droid.Services.PermissionManager;
using GarlaVik.Shared.Droid.Services.Resources;
using GarlaVik.Shared.Droid.Services.Settings;
using Total.MobilePayment.Droid.Services.AppConfiguration;
using Total.MobilePayment.Droid.Services.AthMovil;
using Total.MobilePayment.Droid.Services.Braintree;

namespace Total.MobilePayment.Droid
{
    /// <summary>
    /// The MvvmCross setup of the app: the Android platform services and the augmented view presenter. The
    /// value converters (ActivityIndicatorMessageWithStatus, the core's) are found in the app's assemblies.
    /// </summary>
    public class Setup : MvxAndroidSetup<App>
    {
        #region Setup

        protected override IMvxAndroidViewPresenter CreateViewPresenter()
        {
            // The presenter gets the view assemblies of this setup, which it searches for the
            // activities it maps view models to.
            return new AugMvxAndroidViewPresenter(GetViewAssemblies());
        }

        protected override void InitializeFirstChance(IMvxIoCProvider iocProvider)
        {
            // The base call runs first, keeping MvvmCross's own first-chance work ahead of these
            // registrations.
            base.InitializeFirstChance(iocProvider);

            // The application context lives as long as the process, so the singleton factories
            // below can hold it without tying a singleton to one activity.
            Context context = Application.Context;

            // Factory registrations: nothing is built until first resolve. Each factory calls its
            // constructor with the context, plus the preferences XML resource for the settings
            // service.
            iocProvider.RegisterSingleton<ISettingsService>(() => new SettingsService(context, Resource.Xml.preferences));
            iocProvider.RegisterSingleton<IEnvironmentService>(() => new EnvironmentService(context));
            iocProvider.RegisterSingleton<IResourceService>(() => new ResourceService(context));
            iocProvider.RegisterSingleton<IAppConfigurationService>(() => new AppConfigurationService(context));
            // Lazy registrations: each type is built on first resolve, with its constructor
            // parameters taken from the container. The order of these lines does not matter, as
            // long as every dependency is registered before the first resolve.
            iocProvider.LazyConstructAndRegisterSingleton<IAssemblyService, AssemblyService>();
            iocProvider.LazyConstructAndRegisterSingleton<ILocationCoreService, LocationCoreService>();
            iocProvider.LazyConstructAndRegisterSingleton<IPermissionManagerService, PermissionManagerService>();
            // This app's own configuration service backs the shared Braintree interface; it holds
            // the client token and the callback URL scheme.
            iocProvider.LazyConstructAndRegisterSingleton<IBraintreeConfigurationService, PlatformBraintreeConfigurationService>();
            iocProvider.LazyConstructAndRegisterSingleton<IBraintreeService, BraintreeService>();
            iocProvider.LazyConstructAndRegisterSingleton<IMapService, MapService>();
            iocProvider.LazyConstructAndRegisterSingleton<IEmailService, EmailService>();
            iocProvider.LazyConstructAndRegisterSingleton<IBarcodeScannerService, BarcodeScannerService>();
            iocProvider.LazyConstructAndRegisterSingleton<IAthMovilConfigurationService, PlatformAthMovilConfigurationService>();
            iocProvider.LazyConstructAndRegisterSingleton<IAthMovilService, AthMovilService>();
            iocProvider.LazyConstructAndRegisterSingleton<IAuth0IdentityService, Auth0IdentityService>();
        }

        #endregion Setup
    }
}
