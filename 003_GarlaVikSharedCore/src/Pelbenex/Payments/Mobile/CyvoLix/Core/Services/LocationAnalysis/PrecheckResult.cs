/*
 * Lists the outcomes of the location precheck. Each failure carries two texts: a Description, and
 * a PrecheckResult prompt message with a prompt type that says whether the prompt should offer the
 * device settings.
 */
#region Using Directives

using System.ComponentModel;

#endregion

namespace Pelbenex.Payments.Mobile.CyvoLix.Core.Services.LocationAnalysis
{
    /// <summary>
    /// Whether the location services can be used to find a store.
    /// </summary>
    public enum PrecheckResult
    {
        OK,

        /// <summary>
        /// PermissionDenied and ApproximateLocation use PromptWithNativeSettings, because the user
        /// fixes them in the app's settings page.
        /// </summary>
        [Description("Location permission has not been granted. Please allow this app to use your location in the app settings.")]
        [PrecheckResult("Location permission has not been granted. Tap Open Settings and allow this app to use your location.", PrecheckResultPromptType.PromptWithNativeSettings)]
        PermissionDenied,

        [Description("Location services are not available on this device.")]
        [PrecheckResult("Location services are not available on this device.", PrecheckResultPromptType.Prompt)]
        GeolocationUnavailable,

        [Description("Location services are turned off. Please turn on Location in the device settings.")]
        [PrecheckResult("Location services are turned off. Please turn on Location in the device settings.", PrecheckResultPromptType.Prompt)]
        GeolocationDisabled,

        [Description("Only your approximate location is allowed. Please allow this app to use your precise location in the app settings.")]
        [PrecheckResult("Only your approximate location is allowed. Tap Open Settings and turn on Use precise location.", PrecheckResultPromptType.PromptWithNativeSettings)]
        ApproximateLocation,

        /// <summary>
        /// None is an alias of OK; both equal 0. A switch can't have a case for each, and ToString
        /// may print either name.
        /// </summary>
        None = OK
    }
}
