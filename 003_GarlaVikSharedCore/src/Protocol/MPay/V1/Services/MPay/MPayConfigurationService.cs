#region Using Directives

using System;

using GarlaVik.Shared.Core.Services;
using GarlaVik.Shared.Core.Services.Settings;

#endregion

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.Services.MPay
{
    /// <summary>
    /// Reads the MPay configuration from the settings: the host option picks the default or the custom root URL
    /// (the custom host is a test host), and the merchant id is the Basic authentication user (no password is kept).
    /// </summary>
    public class MPayConfigurationService : ServiceBase, IMPayConfigurationService
    {
        #region Constants

        /// <summary>
        /// Value of <see cref="CommonSettings.PREF_HOST_OPTION"/> that selects the custom root URL; any other value selects the default one.
        /// </summary>
        public const string HOST_OPTION_CUSTOM = "custom";

        #endregion

        #region Fields

        private readonly ISettingsService _settingsService;

        #endregion

        #region Constructors

        public MPayConfigurationService(ISettingsService settingsService)
        {
            _settingsService = settingsService;
        }

        #endregion

        #region Methods

        public bool IsTestMode() =>
            string.Equals(_settingsService.GetString(CommonSettings.PREF_HOST_OPTION), HOST_OPTION_CUSTOM, StringComparison.OrdinalIgnoreCase);

        public string GetMerchantId() => _settingsService.GetString(CommonSettings.PREF_AUTH_MERCHANTID) ?? "";

        public string GetServiceUrl()
        {
            var serviceUrl = _settingsService.GetString(IsTestMode()
                ? CommonSettings.PREF_WEBSERVICE_CUSTOM_ROOT_URL
                : CommonSettings.PREF_WEBSERVICE_DEFAULT_ROOT_URL) ?? "";

            return serviceUrl.EndsWith("/") ? serviceUrl : serviceUrl + "/";
        }

        public string GetAuthUserName() => GetMerchantId();

        public string GetAuthPassword() => "";

        #endregion
    }
}
