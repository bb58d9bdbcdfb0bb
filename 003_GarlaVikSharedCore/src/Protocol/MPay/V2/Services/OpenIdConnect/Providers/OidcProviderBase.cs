/*
 * Provides sign-in, sign-out and bearer-token access on top of IdentityModel's OidcClient, with
 * tokens kept through an injected token service. SignIn runs the browser login and saves the
 * identity, access and refresh tokens. GetBearerToken reads them back and refreshes when the
 * access token is invalid or expired, while the delegating handler refreshes during HTTP calls and
 * writes results back through OnTokenRefreshed. A refresh rejected with invalid_grant surfaces as
 * OidcUiRequiredException, which IsSignInRequired recognises. SignOut clears stored tokens once
 * the browser logout succeeds or is unsupported.
 */
using IdentityModel.OidcClient;
using IdentityModel.OidcClient.Results;
using Microsoft.Extensions.Logging;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using GarlaVik.Shared.Core.Interop;
using GarlaVik.Shared.Core.Models.Oidc;
using GarlaVik.Shared.Core.Protocol.MPay.V2.Services.OpenIdConnect.Providers.Logging;
using GarlaVik.Shared.Core.Services.Oidc.Tokens;
using GarlaVik.Shared.Core.Services.Oidc.Tokens.Models;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.Services.OpenIdConnect.Providers
{
    public abstract class OidcProviderBase : IOidcProvider
    {
        /// <summary>
        /// Matched as a substring of the refresh error, to tell a rejected refresh token apart from
        /// other failures.
        /// </summary>
        private const string OIDC_ERROR_INVALID_GRANT = "invalid_grant";

        protected IOidcProviderConfiguration OidcProviderConfiguration { get; }

        protected IOidcTokenService OidcTokenService { get; }

        protected OidcClient OidcClient { get; set; }

        /// <summary>
        /// Called from the base constructor before any subclass constructor body runs, so an
        /// override can rely only on state that is already set, such as the configuration passed to
        /// this constructor.
        /// </summary>
        protected abstract OidcClientOptions GetOidcClientOptions();

        public OidcProviderBase(IOidcProviderConfiguration oidcProviderConfiguration, IOidcTokenService oidcTokenService)
        {
            OidcProviderConfiguration = oidcProviderConfiguration;
            OidcTokenService = oidcTokenService;

            this.Initialize();
        }

        protected virtual void Initialize()
        {
            OidcClientOptions options = this.GetOidcClientOptions();
            // A null from the subclass falls back to default options, so the logger can still be
            // attached and the client built.
            options = options ?? new OidcClientOptions();
            options.LoggerFactory.AddProvider(new OidcLogger("[Inside IdentityModel.OidcClient]"));

            this.OidcClient = new OidcClient(options);
        }

        /// <summary>
        /// Deletes the stored tokens without contacting the identity provider, so any browser
        /// session stays as it is.
        /// </summary>
        public async Task<bool> ForceSignOut()
        {
            bool success = await this.OidcTokenService.Delete();

            return success;
        }
        
        /// <summary>
        /// The result starts as Success, so a present, still-valid access token is returned without
        /// a refresh, and only a refresh that actually runs can turn it into an error. With no
        /// stored token set, none of the branches below match and the response is returned as
        /// constructed.
        /// </summary>
        public async Task<IAsyncApiResponse<string>> GetBearerToken()
        {
            AsyncApiResponse<string> response = new AsyncApiResponse<string>();

            RefreshTokenResultType refreshTokenResult = RefreshTokenResultType.Success;

            OidcTokenSet oidcTokenSet = await this.OidcTokenService.Get();
            if (oidcTokenSet != null)
            {
                if (!oidcTokenSet.AccessToken.IsValid() || oidcTokenSet.AccessToken.IsExpired())
                {
                    refreshTokenResult = await this.RefreshToken();
                    if (refreshTokenResult == RefreshTokenResultType.Success)
                    {
                        // Re-read because RefreshToken saves the new tokens through the service
                        // rather than returning them.
                        oidcTokenSet = await this.OidcTokenService.Get();
                    }
                }
            }

            if (refreshTokenResult == RefreshTokenResultType.ErrorAuthorization)
            {
                response.Success = false;
                response.Payload = null;
                // IsSignInRequired checks for this exception type, which tells the caller to start
                // a new interactive sign-in.
                response.ErrorException = new OidcUiRequiredException();
            }
            else if (refreshTokenResult == RefreshTokenResultType.ErrorGeneral)
            {
                response.Success = false;
                response.Payload = null;
            }
            else if (oidcTokenSet?.IsValid() == true)
            {
                response.Success = true;
                response.Payload = oidcTokenSet.AccessToken.Token;
            }

            return response;
        }

        /// <summary>
        /// The handler receives the tokens as stored at this moment. When it refreshes them during
        /// requests it raises TokenRefreshed, and the subscription below writes the new values
        /// back. Each call creates and subscribes a new handler.
        /// </summary>
        public async Task<DelegatingHandler> GetDelegatingHandler()
        {
            OidcTokenSet oidcTokenSet = await this.OidcTokenService.Get();

            RefreshTokenDelegatingHandler refreshTokenDelegatingHandler = new RefreshTokenDelegatingHandler(this.OidcClient, oidcTokenSet?.AccessToken?.Token, oidcTokenSet?.RefreshToken?.Token);
            refreshTokenDelegatingHandler.TokenRefreshed += this.OnTokenRefreshed;

            return refreshTokenDelegatingHandler;
        }

        /// <summary>
        /// Merges only the non-empty tokens from the event into the stored set, leaving the
        /// identity token and any token not in the event unchanged.
        /// </summary>
        private async void OnTokenRefreshed(object sender, TokenRefreshedEventArgs e)
        {
            if (!string.IsNullOrEmpty(e?.AccessToken) || !string.IsNullOrEmpty(e?.RefreshToken))
            {
                OidcTokenSet oidcTokenSet = await this.OidcTokenService.Get();
                if (oidcTokenSet == null)
                {
                    // Signed out meanwhile: the refreshed tokens are not kept.
                    return;
                }

                if (!string.IsNullOrEmpty(e?.AccessToken))
                {
                    oidcTokenSet.AccessToken = new OidcToken(e.AccessToken);
                }
                if (!string.IsNullOrEmpty(e?.RefreshToken))
                {
                    oidcTokenSet.RefreshToken = new OidcToken(e.RefreshToken);
                }

                await this.OidcTokenService.Set(oidcTokenSet);
            }
        }

        /// <summary>
        /// Refreshes with the stored refresh token, saves the returned tokens and reports Success
        /// only if the save succeeds. Exceptions from the client are swallowed and leave the result
        /// null, which counts as ErrorGeneral.
        /// </summary>
        protected async Task<RefreshTokenResultType> RefreshToken()
        {
            RefreshTokenResultType refreshTokenResultType = RefreshTokenResultType.ErrorGeneral;

            OidcTokenSet oidcTokenSet = await this.OidcTokenService.Get();
            RefreshTokenResult refreshTokenResult = null;
            try
            {
                refreshTokenResult = await this.OidcClient.RefreshTokenAsync(oidcTokenSet?.RefreshToken?.Token);
            }
            catch (System.Exception) { }

            if (refreshTokenResult != null && !refreshTokenResult.IsError)
            {
                // Each token is replaced only when the response carries it. For example, a
                // response with a new access token but no refresh token keeps the old refresh
                // token.
                if (!string.IsNullOrEmpty(refreshTokenResult.IdentityToken))
                {
                    oidcTokenSet.IdentityToken = new OidcToken(refreshTokenResult.IdentityToken);
                }
                if (!string.IsNullOrEmpty(refreshTokenResult.AccessToken))
                {
                    oidcTokenSet.AccessToken = new OidcToken(refreshTokenResult.AccessToken);
                }
                if (!string.IsNullOrEmpty(refreshTokenResult.RefreshToken))
                {
                    oidcTokenSet.RefreshToken = new OidcToken(refreshTokenResult.RefreshToken);
                }
                if (await this.OidcTokenService.Set(oidcTokenSet))
                {
                    refreshTokenResultType = RefreshTokenResultType.Success;
                }
            }
            else
            {
                // Example: an error of invalid_grant gives ErrorAuthorization, while any other
                // error text, or no result at all, gives ErrorGeneral.
                bool authorizationError = refreshTokenResult?.Error?.Contains(OIDC_ERROR_INVALID_GRANT) == true;
                if (authorizationError)
                {
                    refreshTokenResultType = RefreshTokenResultType.ErrorAuthorization;
                }
                else
                {
                    refreshTokenResultType = RefreshTokenResultType.ErrorGeneral;
                }
            }

            return refreshTokenResultType;
        }

        public async Task<bool> IsSignedIn()
        {
            OidcTokenSet oidcTokenSet = await this.OidcTokenService.Get();

            // A stored token set must exist and pass its own IsValid check, and no refresh is
            // attempted here.
            return oidcTokenSet?.IsValid() == true;
        }
        public bool IsSignInRequired(System.Exception exception)
        {
            bool required = false;

            if (exception is OidcUiRequiredException)
            {
                required = true;
            }

            return required;
        }

        public bool IsSystemWebViewAvailable()
        {
            return true;
        }

        /// <summary>
        /// Runs the interactive browser login. When the result carries non-blank identity, access
        /// and refresh tokens, it stores them and returns a user context built from the identity
        /// token's issuer and subject claims. An exception from the login is kept in ErrorMessage
        /// and ErrorException, and Success stays false.
        /// </summary>
        public async Task<IAsyncApiResponse<IUserContext>> SignIn(bool forceSignIn, object parentActivityOrWindow)
        {
            AsyncApiResponse<IUserContext> response = new AsyncApiResponse<IUserContext>();

            LoginResult loginResult = null;
            try
            {
                IdentityModel.Client.Parameters frontChannelExtraParameters = null;
                if (this.OidcProviderConfiguration.FrontChannelExtraParameters != null)
                {
                    // Configured extra parameters go into the login request's front-channel
                    // parameters, and null is passed when none are configured.
                    frontChannelExtraParameters = new IdentityModel.Client.Parameters(this.OidcProviderConfiguration.FrontChannelExtraParameters);
                }

                loginResult = await this.OidcClient.LoginAsync(new LoginRequest()
                {
                    FrontChannelExtraParameters = frontChannelExtraParameters
                });
            }
            catch (System.Exception ex)
            {
                response.ErrorMessage = ex.Message;
                response.ErrorException = ex;
            }

            if (loginResult == null || loginResult.IsError ||
                string.IsNullOrWhiteSpace(loginResult?.IdentityToken) ||
                string.IsNullOrWhiteSpace(loginResult?.AccessToken) ||
                string.IsNullOrWhiteSpace(loginResult?.RefreshToken))
            {
                response.Success = false;
            }
            else
            {
                response.Success = true;

                OidcTokenSet oidcTokenSet = new OidcTokenSet()
                {
                    IdentityToken = new OidcToken(loginResult.IdentityToken),
                    AccessToken = new OidcToken(loginResult.AccessToken),
                    RefreshToken = new OidcToken(loginResult.RefreshToken)
                };
                // Success now reflects whether the tokens were stored, but the payload below is
                // set even when storing fails.
                response.Success = await this.OidcTokenService.Set(oidcTokenSet);

                // Both claims are read with a null default, so a token lacking them yields a
                // context with null ids.
                string issuer = oidcTokenSet.IdentityToken.GetClaim(OidcTokenClaim.Issuer, null);
                string subject = oidcTokenSet.IdentityToken.GetClaim(OidcTokenClaim.Subject, null);

                response.Payload = new UserContext()
                {
                    IssuerId = issuer,
                    SubjectId = subject,
                    IsLoggedOn = true
                };
            }

            return response;
        }

        /// <summary>
        /// Runs the browser logout with the stored identity token as hint. It deletes stored tokens
        /// when the logout succeeded, or when the client threw InvalidOperationException, which is
        /// treated as logout being unsupported. Any other exception leaves logoutResult null and
        /// falls to the failure branch, and the tokens are not deleted.
        /// </summary>
        public async Task<IAsyncApiResponse> SignOut()
        {
            AsyncApiResponse response = new AsyncApiResponse();

            bool isNotSupported = false;
            LogoutResult logoutResult = null;
            try
            {
                OidcTokenSet tokenSet = await this.OidcTokenService.Get();
                logoutResult = await this.OidcClient.LogoutAsync(new LogoutRequest()
                {
                    BrowserDisplayMode = IdentityModel.OidcClient.Browser.DisplayMode.Visible,
                    IdTokenHint = tokenSet?.IdentityToken?.Token
                });
            }
            catch (System.InvalidOperationException)
            {
                isNotSupported = true;
            }
            catch (System.Exception) { }

            // A null result compares unequal to false, so a missing result counts as failure.
            bool signOutSuccess = logoutResult?.IsError == false;
            if (signOutSuccess || isNotSupported)
            {
                bool deleted = await this.OidcTokenService.Delete();

                if (signOutSuccess && deleted)
                {
                    response.Success = true;
                    response.ErrorCode = 0;
                }
                else if (isNotSupported && deleted)
                {
                    response.Success = false;
                    response.ErrorCode = -1;
                    // Reported as a failure with ErrorCode -1 even though the tokens are gone, so
                    // the caller can tell the user that the browser session remains.
                    response.ErrorMessage = "Sign Out via the browser is not supported for this identity provider.\n\nThe cached tokens were deleted, but the browser session remains intact.";
                }
                else
                {
                    response.Success = false;
                    response.ErrorCode = -1;
                    response.ErrorMessage = "The cached tokens were not deleted.";
                }
            }
            else
            {
                response.Success = false;
                response.ErrorCode = -1;
                // Example: with no result, this reads "Sign Out failed: General error (-1)."
                response.ErrorMessage = $"Sign Out failed: {logoutResult?.ErrorDescription ?? "General error"} ({response.ErrorCode}).";
            }

            return response;
        }
    }
}
