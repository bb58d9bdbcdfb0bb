namespace Pelbenex.Payments.Mobile.CyvoLix.Core.Services.AppConfiguration
{
    /// <summary>
    /// The shared app configuration plus what identifies this app.
    /// </summary>
    public interface IAppConfigurationService : GarlaVik.Shared.Core.Services.AppConfiguration.IAppConfigurationService
    {
        /// <summary>
        /// The application id the app is published under.
        /// </summary>
        string AppId { get; }
    }
}
