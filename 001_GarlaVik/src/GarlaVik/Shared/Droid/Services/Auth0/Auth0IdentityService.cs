/*
 * Supplies the Android Auth0 client to the shared identity service. The base class receives the
 * token service through the constructor and gets its client from the factory method overridden
 * here.
 */
using Auth0.OidcClient;
using GarlaVik.Shared.Core.Services;
using GarlaVik.Shared.Core.Services.Auth0;
using GarlaVik.Shared.Core.Services.Oidc.Tokens;
using GarlaVik.Shared.Core.Services.Settings;
using GarlaVik.Shared.Core.Services.UserDialogs;

namespace GarlaVik.Shared.Droid.Services.Auth0
{
    /// <summary>
    /// Encapsulates details of retrieving, updating, and using Identity Tokens.
    /// </summary>
    public class Auth0IdentityService : Auth0IdentityServiceBase
    {
        #region Constructors

        public Auth0IdentityService(IOidcTokenService oidcTokenService) : base(oidcTokenService)
        {
        }

        #endregion Constructors

        #region Authenticaiton

        /// <summary>
        /// Builds a new Auth0Client from the options passed in on each call; nothing is cached in
        /// this class.
        /// </summary>
        protected override IAuth0Client CreateAuth0Client(Auth0ClientOptions auth0ClientOptions)
        {
            return new Auth0Client(auth0ClientOptions);
        }

        #endregion Authentication
    }
}
