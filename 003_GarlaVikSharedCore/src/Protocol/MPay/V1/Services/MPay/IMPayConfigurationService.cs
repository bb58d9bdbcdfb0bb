namespace GarlaVik.Shared.Core.Protocol.MPay.V1.Services.MPay
{
    /// <summary>
    /// Interface <c>IMPayConfigurationService</c>
    /// Where and as whom the V1 MPay web service is called.
    /// </summary>
    public interface IMPayConfigurationService
    {
        /// <summary>
        /// Whether the app talks to a test host (store checks are relaxed).
        /// </summary>
        bool IsTestMode();

        string GetMerchantId();

        /// <summary>
        /// The root URL of the web service, ending in "/"; the operation name is appended to it.
        /// </summary>
        string GetServiceUrl();

        /// <summary>
        /// The user name of the Basic authentication.
        /// </summary>
        string GetAuthUserName();

        /// <summary>
        /// The password of the Basic authentication.
        /// </summary>
        string GetAuthPassword();
    }
}
