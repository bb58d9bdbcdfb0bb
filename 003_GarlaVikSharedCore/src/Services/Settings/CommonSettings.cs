/*
 * Holds the key strings under which settings are stored and read, grouped by area: host and web
 * service root URLs, the merchant id, TXRESULT interval and timeout, the installation id, BT
 * payment values, OIDC preset and custom values, a history filter, the wallet account type and the
 * initialized flag.
 */
using GarlaVik.Shared.Core.Services.Settings;

namespace GarlaVik.Shared.Core.Services.Settings
{
    /// <summary>
    /// Contains keys for accessing <see cref="ISettingsService"/>.
    /// </summary>
    public class CommonSettings
    {
        /// <summary>
        /// The value, not the constant's name, is the stored key; changing a value makes settings
        /// saved under the old key unreachable, and two constants with equal values would share one
        /// entry.
        /// </summary>
        public const string PREF_HOST_OPTION                                    = "pref_host_option";
        /// <summary>
        /// Default and custom root URLs are kept under separate keys, so writing one leaves the
        /// other untouched.
        /// </summary>
        public const string PREF_WEBSERVICE_DEFAULT_ROOT_URL                    = "pref_webservice_default_root_url";
        public const string PREF_WEBSERVICE_CUSTOM_ROOT_URL                     = "pref_webservice_custom_root_url";

        public const string PREF_AUTH_MERCHANTID                                = "pref_auth_merchantid";

        public const string PREF_TXRESULT_INTERVAL                              = "pref_txresult_interval";
        public const string PREF_TXRESULT_TIMEOUT                               = "pref_txresult_timeout";

        public const string PREF_APP_INSTALLATION_ID                            = "pref_app_installation_id";

        /// <summary>
        /// Several values here differ from their constant names, such as pref_bt_nonce for
        /// PREF_BT_PAYMENT_NONCE; lookups use the values exactly as written.
        /// </summary>
        public const string PREF_BT_PAYMENT_NONCE                               = "pref_bt_nonce";
        public const string PREF_BT_PAYMENT_REGISTRATION_ID                     = "pref_bt_payment_registration_id";
        public const string PREF_BT_DEFAULT_APP_PAYMENT_METHOD_ID               = "pref_bt_default_payment_method_id";
        public const string PREF_BT_LAST_APP_PAYMENT_METHOD_ID                  = "pref_bt_last_payment_method_id";
        /// <summary>
        /// Each custom OIDC field has its own key, so the fields are read and written one by one.
        /// </summary>
        public const string PREF_OIDC_PRESET                                    = "pref_oidc_preset";
        public const string PREF_OIDC_CUSTOM_API_URI                            = "pref_oidc_custom_api_uri";
        public const string PREF_OIDC_CUSTOM_AUDIENCE                           = "pref_oidc_custom_audience";
        public const string PREF_OIDC_CUSTOM_AUTHORITY_URI                      = "pref_oidc_custom_authority_uri";
        public const string PREF_OIDC_CUSTOM_CLIENT_ID                          = "pref_oidc_custom_client_id";
        public const string PREF_OIDC_CUSTOM_CONNECTION                         = "pref_oidc_custom_connection";
        public const string PREF_OIDC_CUSTOM_DOMAIN                             = "pref_oidc_custom_domain";
        public const string PREF_OIDC_CUSTOM_FRONT_CHANNEL_EXTRA_PARAMETERS     = "pref_oidc_custom_front_channel_extra_parameters";
        public const string PREF_OIDC_CUSTOM_SCOPES                             = "pref_oidc_custom_scopes";
        public const string PREF_OIDC_SNAPSHOT                                  = "pref_oidc_snapshot";
        public const string PREF_OIDC_FORCE_SIGN_IN                             = "pref_oidc_force_sign_in";

        public const string PREF_BRAINTREE_FILTER_HISTORY = "pref_braintree_filter_history";

        public const string PREF_APP_WALLET_ACCOUNT_TYPE = "pref_app_wallet_account_type";

        public const string PREF_SETTINGS_INITIALIZED = "pref_settings_initialized";


    }


}
