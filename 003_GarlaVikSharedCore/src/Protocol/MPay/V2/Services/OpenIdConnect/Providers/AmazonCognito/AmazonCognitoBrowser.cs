/*
 * Rewrites the start URL that the OIDC client passes to the browser, then lets BrowserBase open
 * the window. An authorize URL has that path swapped for the logout path and keeps the sign-in
 * callback. A logout URL gets the client id and sign-out callback appended, and the browser then
 * waits for the sign-out callback instead.
 */
using IdentityModel.OidcClient.Browser;
using System.Threading;
using System.Threading.Tasks;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.Services.OpenIdConnect.Providers.AmazonCognito
{
    public class AmazonCognitoBrowser : BrowserBase
    {
        private const string AUTHORIZE_ENDPOINT = "oauth2/authorize";
        private const string LOGOUT_ENDPOINT = "logout";

        private string ClientId { get; set; }
        private string SignInCallbackUri { get; set; }
        /// <summary>
        /// Sent as logout_uri, and also awaited as the browser callback after a logout request.
        /// </summary>
        private string SignOutCallbackUri { get; set; }

        public AmazonCognitoBrowser(string clientId, string signinRedirectUri, string signoutRedirectUri)
            : base(signinRedirectUri)
        {
            this.ClientId = clientId;
            this.SignInCallbackUri = signinRedirectUri;
            this.SignOutCallbackUri = signoutRedirectUri;
        }

        public override async Task<BrowserResult> InvokeAsync(BrowserOptions options, CancellationToken cancellationToken = default)
        {
            this.RedirectUri = this.SignInCallbackUri;
            // Only the first matching branch applies, so a URL containing both path segments is
            // handled as an authorize request.
            if (options.StartUrl.Contains(AUTHORIZE_ENDPOINT))
            {
                options = new BrowserOptions(options.StartUrl.Replace(AUTHORIZE_ENDPOINT, LOGOUT_ENDPOINT), options.EndUrl)
                {
                    DisplayMode = options.DisplayMode,
                    Timeout = options.Timeout
                };

                this.RedirectUri = this.SignInCallbackUri;
            }
            else if (options.StartUrl.Contains(LOGOUT_ENDPOINT))
            {
                bool hasGetParameterDelimiter = options?.StartUrl?.Contains("?") == true;
                // Example: a start URL ending in logout?x=1 gets &client_id=…&logout_uri=…
                // appended, while one with no '?' gets ?client_id=… instead.
                options = new BrowserOptions(options.StartUrl + (hasGetParameterDelimiter ? "&" : "?") + "client_id=" + ClientId + "&logout_uri=" + SignOutCallbackUri, options.EndUrl)
                {
                    DisplayMode = options.DisplayMode,
                    Timeout = options.Timeout
                };

                this.RedirectUri = this.SignOutCallbackUri;
            }

            return await base.InvokeAsync(options, cancellationToken);
        }
    }
}
