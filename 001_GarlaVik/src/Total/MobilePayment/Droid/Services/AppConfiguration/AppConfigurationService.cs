using Android.Content;

using GarlaVik.Shared.Core.Services.AppConfiguration;

using IAppConfigurationService = Pelbenex.Payments.Mobile.CyvoLix.Core.Services.AppConfiguration.IAppConfigurationService;

namespace Total.MobilePayment.Droid.Services.AppConfiguration;

/// <summary>
/// The app's configuration: its build variant is its build configuration (a Debug build is the Debug variant),
/// its id the package name.
/// </summary>
internal sealed class AppConfigurationService : AppConfigurationServiceBase<BuildVariant>, IAppConfigurationService
{
	#region Properties

	public string AppId { get; }

	// Neither Google Pay nor an OIDC (MPay V2) preset is configured in this app.
	public string GooglePayEnvironment { get; }

	public string GooglePayMerchantId { get; }

	public string SettingsOidcCustomPresetApiUri { get; }

	public string SettingsOidcCustomPresetAudience { get; }

	public string SettingsOidcCustomPresetAuthorityUri { get; }

	public string SettingsOidcCustomPresetClientId { get; }

	public string SettingsOidcCustomPresetConnection { get; }

	public string SettingsOidcCustomPresetDomain { get; }

	public string SettingsOidcCustomPresetFrontChannel { get; }

	public string SettingsOidcCustomPresetScopes { get; }

	#endregion

	#region Constructors

	public AppConfigurationService(Context context)
	{
		AppId = context.PackageName;
#if DEBUG
		Debug = true;
		BuildVariant = BuildVariant.Debug;
#else
		BuildVariant = BuildVariant.Prod;
#endif
	}

	#endregion
}
