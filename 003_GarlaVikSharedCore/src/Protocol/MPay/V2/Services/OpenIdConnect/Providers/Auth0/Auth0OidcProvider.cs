using Auth0.OidcClient;
using IdentityModel.OidcClient;
using GarlaVik.Shared.Core.Models.Oidc;
using GarlaVik.Shared.Core.Services.Oidc.Tokens;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.Services.OpenIdConnect.Providers.Auth0
{
    /// <summary>
    /// The OIDC provider of an Auth0 tenant: signs in through the Auth0 client, refreshes and signs out
    /// at the tenant's OIDC endpoints.
    /// </summary>
    public class Auth0OidcProvider : OidcProviderBase
    {
        public Auth0OidcProvider(IOidcProviderConfiguration oidcProviderConfiguration, IOidcTokenService oidcTokenService,
            IAuth0Client auth0Client)
            : base(oidcProviderConfiguration, oidcTokenService)
        {
            OidcClient = new Auth0OidcClient(OidcClient.Options, auth0Client);
        }

        protected override OidcClientOptions GetOidcClientOptions()
        {
            return new OidcClientOptions
            {
                Authority = $"https://{OidcProviderConfiguration.Domain}",
                ClientId = OidcProviderConfiguration.ClientId,
                Scope = OidcProviderConfiguration.Scopes,
                RedirectUri = OidcProviderConfiguration.SignInCallbackUri,
                PostLogoutRedirectUri = OidcProviderConfiguration.SignOutCallbackUri
            };
        }
    }
}
