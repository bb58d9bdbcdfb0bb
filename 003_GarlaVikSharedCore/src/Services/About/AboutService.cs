/*
 * Builds the text for the app's about screens from app, device, runtime and service configuration
 * data. GetDialogAboutInfo returns a title and a short body for a dialog. GetBasicAboutInfo and
 * GetAdvancedAboutInfo both call GenerateAboutText and differ only in whether advanced sections
 * may be added. The build variant from the app configuration decides which sections appear.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;

using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;

using GarlaVik.Shared.Core.Extensions;
using GarlaVik.Shared.Core.Models.Oidc;
using GarlaVik.Shared.Core.Protocol.MPay.V2.Services.MPay;
using GarlaVik.Shared.Core.Services.AppConfiguration;
using GarlaVik.Shared.Core.Services.Assemblies;
using GarlaVik.Shared.Core.Services.Braintree;
using GarlaVik.Shared.Core.Services.Monitoring;
using GarlaVik.Shared.Core.Services.Oidc.Configuration;
using GarlaVik.Shared.Core.Services.Oidc.Tokens;

#endregion

namespace GarlaVik.Shared.Core.Services.About
{
    using Environment = System.Environment;

    internal class AboutService : ServiceBase, IAboutService
    {
        #region Properties

        protected IAppConfigurationService AppConfigurationService { get; }

        protected IAssemblyService AssemblyService { get; }

        protected IBraintreeConfigurationService BraintreeConfigurationService { get; }

        protected IMonitoringService MonitoringService { get; }

        protected IMPayV2ConfigurationService MPayV2ConfigurationService { get; }

        protected IOidcProviderConfigurationFactoryService OidcProviderConfigurationFactoryService { get; }

        protected IOidcTokenService OidcTokenService { get; }

        #endregion

        #region Constructors

        /// <summary>
        /// Stores each dependency without checks. The dialog path tolerates null configuration
        /// services, but GenerateAboutText reads AppConfigurationService, MonitoringService and
        /// BraintreeConfigurationService directly, so those must be supplied.
        /// </summary>
        public AboutService(
            IAppConfigurationService appConfigurationService,
            IAssemblyService assemblyService,
            IBraintreeConfigurationService braintreeConfigurationService,
            IMonitoringService monitoringService,
            IMPayV2ConfigurationService mPayV2ConfigurationService,
            IOidcProviderConfigurationFactoryService oidcProviderConfigurationFactoryService,
            IOidcTokenService oidcTokenService)
        {
            AppConfigurationService = appConfigurationService;
            AssemblyService = assemblyService;
            BraintreeConfigurationService = braintreeConfigurationService;
            MonitoringService = monitoringService;
            MPayV2ConfigurationService = mPayV2ConfigurationService;
            OidcProviderConfigurationFactoryService = oidcProviderConfigurationFactoryService;
            OidcTokenService = oidcTokenService;
        }

        #endregion

        #region Methods (interface)

        /// <summary>
        /// The awaited helper completes synchronously, so the result is available at once.
        /// </summary>
        public async Task<(string, string)> GetDialogAboutInfo() => await GenerateAboutDialogText();

        public async Task<string> GetBasicAboutInfo() => await GenerateAboutText(false);

        /// <summary>
        /// This is the only caller that passes true, allowing the advanced sections.
        /// </summary>
        public async Task<string> GetAdvancedAboutInfo() => await GenerateAboutText(true);

        #endregion

        #region Helpers

        private Task<(string, string)> GenerateAboutDialogText()
        {
            // A null configuration service turns the nullable variant into None, which disables
            // the advanced lines; here only Debug and QA enable them.
            var buildVariant = (AppConfigurationService?.BuildVariant).GetValueOrDefault(BuildVariant.None);
            var isAdvancedEnabled = buildVariant == BuildVariant.Debug || buildVariant == BuildVariant.QA;

            var title = "About " + AppInfo.Name;
            var sb = new StringBuilder();
            // iOS gets an extra leading blank line before the body.
            if (DeviceInfo.Platform == DevicePlatform.iOS) sb.Append(Environment.NewLine);
            if (isAdvancedEnabled) sb.Append("APPLICATION").Append(Environment.NewLine);
            sb.Append($"Version: {AppInfo.VersionString}").Append(Environment.NewLine);
            sb.Append($"Build: {AppInfo.BuildString}").Append(Environment.NewLine);
            if (isAdvancedEnabled)
            {
                sb.Append($"Variant: {AppConfigurationService?.BuildVariant}").Append(Environment.NewLine);
                sb.Append("Framework: ").Append(RuntimeInformation.FrameworkDescription).Append(Environment.NewLine);
            }
            sb.Append(Environment.NewLine);

            if (isAdvancedEnabled)
            {
                // Shows the configured MPay host URL, which is empty when that service is null.
                sb.Append("MPAY").Append(Environment.NewLine);
                sb.Append($"URL: {MPayV2ConfigurationService?.GetHostUrl()}\n");
                sb.Append(Environment.NewLine);
            }

            // These fixed closing lines end every dialog body, whatever the variant.
            sb.Append("© 2015-2025 Northwind Software, Inc.").Append(Environment.NewLine);
            sb.Append("All rights reserved.").Append(Environment.NewLine);
            sb.Append(Environment.NewLine);

            // Wraps the finished text in a completed task; nothing is awaited.
            return Task.FromResult((title, sb.ToString()));
        }

        /// <summary>
        /// Writes the application and device sections, then either the advanced block or only
        /// monitoring. The advanced block needs both the caller's flag and an enabled variant.
        /// </summary>
        private async Task<string> GenerateAboutText(bool shouldIncludeAdvanced)
        {
            var sb = new StringBuilder();

            var rawAppBuild = AppInfo.BuildString;

            var parsedAppBuild = rawAppBuild;

            var parsedBuildNumber = 0L;
            // A numeric build strictly between 200000000 and 300000000 is shown with 200000000
            // subtracted, next to the raw value, so "200001234" prints as "1234 (200001234)".
            // Other builds, including non-numeric ones, print the same value on both sides.
            if (long.TryParse(rawAppBuild, out parsedBuildNumber))
            {
                if (parsedBuildNumber > 200000000 && parsedBuildNumber < 300000000)
                {
                    parsedBuildNumber = parsedBuildNumber - 200000000;
                    parsedAppBuild = parsedBuildNumber.ToString();
                }
            }

            // Unlike the dialog, this enables advanced content for Debug, QA, Cert and Prod; any
            // other variant, including None, gets the basic layout.
            var isAdvancedEnabled
                = AppConfigurationService.BuildVariant == BuildVariant.Debug
                    || AppConfigurationService.BuildVariant == BuildVariant.QA
                    || AppConfigurationService.BuildVariant == BuildVariant.Cert
                    || AppConfigurationService.BuildVariant == BuildVariant.Prod;

            sb.Append("APPLICATION").Append(Environment.NewLine);
            sb.Append("App Version: ").Append(AppInfo.Version).Append(Environment.NewLine);
            sb.Append("Build: ").Append($"{parsedAppBuild} ({rawAppBuild})").Append(Environment.NewLine);
            sb.Append("Variant: ").Append(AppConfigurationService.BuildVariant).Append(Environment.NewLine);
            sb.Append("Framework: ").Append(RuntimeInformation.FrameworkDescription).Append(Environment.NewLine);
            // The package ID line needs an enabled variant, even in basic mode.
            if (isAdvancedEnabled) sb.Append("ID: ").Append(AppInfo.PackageName).Append(Environment.NewLine);
            // This line appears only when the flag is true, so it reads "Debug: True" whenever it
            // is shown.
            if (AppConfigurationService.Debug) sb.Append("Debug: ").Append(AppConfigurationService.Debug).Append(Environment.NewLine);
            sb.Append(Environment.NewLine);

            // Device values come from MAUI's DeviceInfo and are appended as their ToString text.
            sb.Append("DEVICE").Append(Environment.NewLine);
            sb.Append("Platform: ").Append(DeviceInfo.Platform).Append(Environment.NewLine);
            sb.Append("Manufacturer: ").Append(DeviceInfo.Manufacturer).Append(Environment.NewLine);
            sb.Append("Model: ").Append(DeviceInfo.Model).Append(Environment.NewLine);
            sb.Append("Name: ").Append(DeviceInfo.Name).Append(Environment.NewLine);
            sb.Append("OS Version: ").Append(DeviceInfo.Version).Append(Environment.NewLine);
            sb.Append(Environment.NewLine);

            if (shouldIncludeAdvanced && isAdvancedEnabled)
            {
                // A null service or an empty list skips the whole assemblies section, heading
                // included.
                var assemblies = AssemblyService?.GetAllAssemblies();

                if (assemblies != null && assemblies.Count > 0)
                {
                    sb.Append("ASSEMBLIES").Append(Environment.NewLine);

                    // Entries are sorted by name, and each shows the name, the version from
                    // GetVersion with a "v" prefix, and the description.
                    var sortedAssemblies = assemblies.OrEmptyIfNull().OrderBy(na => na.Name);
                    foreach (var namedAssembly in sortedAssemblies)
                    {
                        sb.Append($"{namedAssembly.Name} {namedAssembly.Assembly.GetVersion("v")} {namedAssembly.Description}")
                            .Append(Environment.NewLine);
                    }

                    sb.Append(Environment.NewLine);
                }

                sb.Append("MONITORING").Append(Environment.NewLine);
                // The masked IDs are awaited one after another, and a null result prints "N/A".
                sb.Append("App Id: ").Append(await MonitoringService.GetMaskedAppId() ?? "N/A").Append(Environment.NewLine);
                sb.Append("Device Id: ").Append(await MonitoringService.GetMaskedDeviceId() ?? "N/A").Append(Environment.NewLine);
                sb.Append(Environment.NewLine);

                sb.Append("BRAINTREE").Append(Environment.NewLine);
                // The callback URL scheme is read directly from the Braintree configuration
                // service.
                sb.Append("Scheme: ").Append(BraintreeConfigurationService.CallbackUrlScheme).Append(Environment.NewLine);
                sb.Append(Environment.NewLine);

                sb.Append("OIDC CONFIGURATION").Append(Environment.NewLine);
                // The configuration lines appear only when the factory returns an
                // OidcProviderConfiguration; a null factory or another type leaves just the
                // heading and a blank line.
                var oidcProviderConfiguration = OidcProviderConfigurationFactoryService?.GetProviderConfiguration();
                if (oidcProviderConfiguration is OidcProviderConfiguration opc)
                {
                    sb.Append("API URI: ").Append(opc?.ApiUri).Append(Environment.NewLine);
                    sb.Append("Audience: ").Append(opc?.Audience).Append(Environment.NewLine);
                    sb.Append("Authority URI: ").Append(opc?.AuthorityUri).Append(Environment.NewLine);
                    sb.Append("Client Id: ").Append(opc?.ClientId).Append(Environment.NewLine);
                    sb.Append("Connection: ").Append(opc?.Connection).Append(Environment.NewLine);
                    sb.Append("Domain: ").Append(opc?.Domain).Append(Environment.NewLine);
                    sb.Append("Front Channel: ").Append(opc?.RawFrontChannelExtraParameters).Append(Environment.NewLine);
                    sb.Append("Scopes: ").Append(opc?.RawScopes).Append(Environment.NewLine);
                }
                sb.Append(Environment.NewLine);

                // Raw access, identity and refresh tokens are added only for Debug and QA, even
                // though Cert and Prod also reach this block. Each token line is followed by a
                // blank line.
                var oidcTokenSet = await OidcTokenService?.Get();
                if (oidcTokenSet != null
                    && (AppConfigurationService.BuildVariant == BuildVariant.Debug || AppConfigurationService.BuildVariant == BuildVariant.QA))
                {
                    sb.Append("OIDC TOKENS").Append(Environment.NewLine).Append(Environment.NewLine);
                    sb.Append("Access Token: ").Append(oidcTokenSet.AccessToken?.Token).Append(Environment.NewLine)
                        .Append(Environment.NewLine);
                    sb.Append("Identity Token: ").Append(oidcTokenSet.IdentityToken?.Token).Append(Environment.NewLine)
                        .Append(Environment.NewLine);
                    sb.Append("Refresh Token: ").Append(oidcTokenSet.RefreshToken?.Token).Append(Environment.NewLine)
                        .Append(Environment.NewLine);
                    sb.Append(Environment.NewLine).Append(Environment.NewLine);
                }
            }

            else
            {
                // Basic requests, and variants without advanced content, still get the monitoring
                // section with the masked IDs.
                sb.Append("MONITORING").Append(Environment.NewLine);
                sb.Append("App Id: ").Append(await MonitoringService.GetMaskedAppId() ?? "N/A").Append(Environment.NewLine);
                sb.Append("Device Id: ").Append(await MonitoringService.GetMaskedDeviceId() ?? "N/A").Append(Environment.NewLine);
                sb.Append(Environment.NewLine);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Returns the characters before the first dash of a GUID's default text form, so
        /// "1234abcd-..." gives "1234abcd". A null GUID, or text with no dash, gives "none".
        /// </summary>
        private string StartOfGuid(Guid? guid)
        {
            var guidStart = new StringBuilder("");
            if (guid != null)
            {
                var guidStr = guid.ToString();
                if (guidStr.Length > 0)
                {
                    var idxFirstDash = guidStr.IndexOf('-');
                    for (var idxStart = 0; idxStart < idxFirstDash; idxStart++)
                    {
                        guidStart.Append(guidStr[idxStart]);
                    }
                }
            }
            if (guidStart.Length == 0)
            {
                guidStart.Append("none");
            }
            return guidStart.ToString();
        }

        #endregion
    }
}
