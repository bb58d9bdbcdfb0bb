/*
 * Declares a preferences view model that derives from ViewModelBase and adds no properties,
 * commands or lifecycle overrides, so all of its behavior comes from the base class.
 */
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

using Pelbenex.Payments.Mobile.CyvoLix.Core.Services.Common;

using Refit;

using GarlaVik.Shared.Core.Interop;
using GarlaVik.Shared.Core.Protocol.MPay;
using GarlaVik.Shared.Core.Protocol.MPay.V1.Services.MPay;
using GarlaVik.Shared.Core.Services.Location;
using GarlaVik.Shared.Core.Services.Settings;
using GarlaVik.Shared.Core.ViewModels;

namespace Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.Preferences
{
    /// <summary>
    /// Placeholder view model for preferences.
    /// </summary>
    public class PreferenceViewModel : ViewModelBase
    {
        public PreferenceViewModel(ICommonServices commonServices)
        {
        }
    }
}
