using Auth0.OidcClient;
using IdentityModel.OidcClient;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.Services.OpenIdConnect.Providers.Auth0
{
    /// <summary>
    /// The OIDC client of an Auth0 tenant: the sign-in is the Auth0 client's (the tenant's hosted login page).
    /// </summary>
    internal sealed class Auth0OidcClient : OidcClient
    {
        private readonly IAuth0Client _auth0Client;

        public Auth0OidcClient(OidcClientOptions options, IAuth0Client auth0Client)
            : base(options)
        {
            _auth0Client = auth0Client;
        }

        public override Task<LoginResult> LoginAsync(LoginRequest request = null, CancellationToken cancellationToken = default)
        {
            return _auth0Client.LoginAsync(request?.FrontChannelExtraParameters, cancellationToken);
        }
    }
}
