/*
 * Persists one OidcTokenSet under a fixed key in the secure settings. Get reads it back, Set
 * overwrites it, and Delete passes null to SetSecure under the same key.
 */
using GarlaVik.Shared.Core.Services.Oidc.Tokens.Models;
using GarlaVik.Shared.Core.Services.Settings;
using System.Threading.Tasks;

namespace GarlaVik.Shared.Core.Services.Oidc.Tokens
{
    /// <summary>
    /// Keeps the signed-in user's tokens in the secure settings.
    /// </summary>
    internal sealed class OidcTokenService : ServiceBase, IOidcTokenService
    {
        #region Definitions

        /// <summary>
        /// Get, Set and Delete must share this key; changing it orphans any token set stored under
        /// the old one.
        /// </summary>
        private const string SECURE_KEY_OIDC_TOKEN_SET = "oidc_token_set";

        #endregion

        #region Fields

        private readonly ISecureSettingsService _secureSettingsService;

        #endregion

        #region Constructors

        public OidcTokenService(ISecureSettingsService secureSettingsService)
        {
            _secureSettingsService = secureSettingsService;
        }

        #endregion

        #region IOidcTokenService Implementation

        public Task<OidcTokenSet?> Get() => _secureSettingsService.GetSecure<OidcTokenSet>(SECURE_KEY_OIDC_TOKEN_SET);

        public Task<bool> Set(OidcTokenSet oidcTokenSet) => _secureSettingsService.SetSecure(SECURE_KEY_OIDC_TOKEN_SET, oidcTokenSet);

        public Task<bool> Delete() => _secureSettingsService.SetSecure<OidcTokenSet>(SECURE_KEY_OIDC_TOKEN_SET, null);

        #endregion
    }
}
