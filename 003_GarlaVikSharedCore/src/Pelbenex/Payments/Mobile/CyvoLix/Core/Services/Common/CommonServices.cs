/*
 * Bundles eight services into one object, so a view model takes one constructor argument instead
 * of eight. The constructor copies each argument into a get-only property, so the references are
 * fixed once the object is built and can't be swapped later. Nothing here checks for null: a null
 * argument is stored as null and fails only when a caller uses that property. The class is
 * internal and sealed, so code outside its assembly sees it only through ICommonServices.
 */
#region Using Directives

using MvvmCross.Navigation;

using Pelbenex.Payments.Mobile.CyvoLix.Core.Services.LocationAnalysis;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Services.State;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Services.Wallet;

using GarlaVik.Shared.Core.Services.Location;
using GarlaVik.Shared.Core.Services.Settings;
using GarlaVik.Shared.Core.Services.UserDialogs;

#endregion

namespace Pelbenex.Payments.Mobile.CyvoLix.Core.Services.Common
{
    internal sealed class CommonServices : ICommonServices
    {
        #region Properties

        /// <inheritdoc/>
        public ITotalWalletService TotalWalletService { get; }

        /// <inheritdoc/>
        public ILocationAnalysisService LocationAnalysisService { get; }

        /// <inheritdoc/>
        public ILocationCoreService LocationCoreService { get; }

        /// <inheritdoc/>
        public ILocationService LocationService { get; }

        /// <inheritdoc/>
        public IMvxNavigationService NavigationService { get; }

        /// <inheritdoc/>
        public ISettingsService SettingsService { get; }

        /// <inheritdoc/>
        public IStateService StateService { get; }

        /// <inheritdoc/>
        public IUserDialogsService UserDialogsService { get; }

        #endregion

        #region Constructors

        /// <summary>
        /// Every parameter has a different type, so each one maps to exactly one property and a
        /// container can resolve them by type alone.
        /// </summary>
        public CommonServices(
            ITotalWalletService totalWalletService,
            ILocationAnalysisService locationAnalysisService,
            ILocationCoreService locationCoreService,
            ILocationService locationService,
            IMvxNavigationService navigationService,
            ISettingsService settingsService,
            IStateService stateService,
            IUserDialogsService userDialogsService)
        {
            // The assignments don't depend on one another, so their order has no effect.
            TotalWalletService = totalWalletService;
            LocationAnalysisService = locationAnalysisService;
            LocationCoreService = locationCoreService;
            LocationService = locationService;
            NavigationService = navigationService;
            SettingsService = settingsService;
            StateService = stateService;
            UserDialogsService = userDialogsService;
        }

        #endregion
    }
}
