#region Using Directives

using System.ComponentModel;

#endregion

namespace Pelbenex.Payments.Mobile.CyvoLix.Core.Services.LocationAnalysis
{
    /// <summary>
    /// Why no store was found at the user's position; the descriptions may name
    /// the payment method ({0}) and the other payment method ({1}).
    /// </summary>
    public enum FailureResult
    {
        OK,

        [Description("Location permission has not been granted. Please allow this app to use your location in the app settings.")]
        PermissionDenied,

        [Description("Location services are not available on this device.")]
        GeolocationUnavailable,

        [Description("Location services are turned off. Please turn on Location in the device settings.")]
        GeolocationDisabled,

        [Description("Your location could not be determined. Please move to an open area and try again.")]
        NoPosition,

        [Description("Your location is out of date. Please wait a moment and try again.")]
        StalePosition,

        [Description("No participating store that accepts {0} was found at your location. Please use the Locator to find the nearest participating store.")]
        ProximityToStore
    }
}
