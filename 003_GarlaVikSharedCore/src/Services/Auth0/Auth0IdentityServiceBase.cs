/*
 * Builds an Auth0OidcProvider from a provider configuration. GetOidcProvider maps the
 * configuration's domain, client ID, scopes and sign-in callback into Auth0ClientOptions, lets the
 * subclass create the IAuth0Client from them, and pairs that client with a token service. The
 * token service given to the constructor is the fallback when the caller passes none.
 */
using Auth0.OidcClient;
using GarlaVik.Shared.Core.Models.Oidc;
using GarlaVik.Shared.Core.Protocol.MPay.V2.Services.OpenIdConnect.Providers.Auth0;
using GarlaVik.Shared.Core.Services.Oidc.Tokens;

namespace GarlaVik.Shared.Core.Services.Auth0
{
    /// <summary>
    /// Class <c>Auth0IdentityServiceBase</c>
    /// Hands out the OIDC provider of an Auth0 tenant, which signs in through the platform's Auth0 client.
    /// </summary>
    public abstract class Auth0IdentityServiceBase : ServiceBase, IAuth0IdentityService
    {
        #region Properties

        protected IOidcTokenService OidcTokenService { get; }

        #endregion

        #region Constructors

        protected Auth0IdentityServiceBase(IOidcTokenService oidcTokenService)
        {
            OidcTokenService = oidcTokenService;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Called once per GetOidcProvider call, with the options built there.
        /// </summary>
        protected abstract IAuth0Client CreateAuth0Client(Auth0ClientOptions auth0ClientOptions);

        public IOidcProvider GetOidcProvider(IOidcProviderConfiguration oidcProviderConfiguration,
            IOidcTokenService oidcTokenService)
        {
            IAuth0Client auth0Client = CreateAuth0Client(new Auth0ClientOptions
            {
                Domain = oidcProviderConfiguration.Domain,
                ClientId = oidcProviderConfiguration.ClientId,
                Scope = oidcProviderConfiguration.Scopes,
                RedirectUri = oidcProviderConfiguration.SignInCallbackUri
            });

            // A null argument falls back to the injected service; for example,
            // GetOidcProvider(config, null) uses OidcTokenService.
            return new Auth0OidcProvider(oidcProviderConfiguration, oidcTokenService ?? OidcTokenService, auth0Client);
        }

        #endregion
    }
}
