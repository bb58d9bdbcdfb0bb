/*
 * Declares the eight services that CommonServices bundles. Each member has only a getter, so a
 * consumer can read each service but can't replace it through this interface.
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
    /// <summary>
    /// The services every view model uses, handed to it as one.
    /// </summary>
    public interface ICommonServices
    {
        ITotalWalletService TotalWalletService { get; }

        ILocationAnalysisService LocationAnalysisService { get; }

        ILocationCoreService LocationCoreService { get; }

        ILocationService LocationService { get; }

        /// <summary>
        /// The MvvmCross navigation service, which moves between view models.
        /// </summary>
        IMvxNavigationService NavigationService { get; }

        ISettingsService SettingsService { get; }

        IStateService StateService { get; }

        IUserDialogsService UserDialogsService { get; }
    }
}
