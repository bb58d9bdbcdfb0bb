namespace GarlaVik.Shared.Core.Services.AppConfiguration
{
	/// <summary>
	/// Defines the varying build targets for which a configure section of the
	/// application configuration file can be added.
	/// </summary>
	public enum BuildVariant
	{
		/// <summary>
		/// No build variant known.
		/// </summary>
		None,
		/// <summary>
		/// Debug (developer) build.
		/// </summary>
		Debug,
		/// <summary>
		/// Development build.
		/// </summary>
		Dev,
		/// <summary>
		/// QA build.
		/// </summary>
		QA,
		/// <summary>
		/// Certification build.
		/// </summary>
		Cert,
		/// <summary>
		/// Production name but side-by-side capable, and non-App Store build.
		/// </summary>
		Prod,
		/// <summary>
		/// AppStore build.
		/// </summary>
		AppStore
	}

	/// <summary>
	/// Given a known build variant, this service aids developers and PELBENEX to shape
	/// their deliverables based on a rigid and reliable fashion.
	/// </summary>
	public interface IAppConfigurationService
	{
		#region Service Configuration

		bool Debug { get; }

		/// <summary>
		/// BuildVariant members have no explicit values, so None is 0 and the default. Inserting a
		/// member renumbers every member after it.
		/// </summary>
		BuildVariant BuildVariant { get; }

		string GooglePayEnvironment { get; }

		string GooglePayMerchantId { get; }

		/// <summary>
		/// An override URL to the use to direct our OIDC calls.
		/// </summary>
		string SettingsOidcCustomPresetApiUri { get; }

		/// <summary>
		/// The SettingsOidcCustomPreset values together form one custom OIDC preset. Authority,
		/// client id, audience, domain and scopes have to agree with one another, so change them as
		/// a set.
		/// </summary>
		string SettingsOidcCustomPresetAudience { get; }

		/// <summary>
		/// An overide URL URL to the use to direct our OIDC calls.
		/// </summary>
		string SettingsOidcCustomPresetAuthorityUri { get; }

		string SettingsOidcCustomPresetClientId { get; }

		string SettingsOidcCustomPresetConnection { get; }

		string SettingsOidcCustomPresetDomain { get; }

		string SettingsOidcCustomPresetFrontChannel { get; }

		string SettingsOidcCustomPresetScopes { get; }

		#endregion Service Configuration
	}
}
