/*
 * Opens the platform's web authentication window for a start URL and waits for the redirect to
 * RedirectUri. It then rebuilds the callback's values into a URL string that the OIDC client can
 * parse as its browser response. A subclass can change RedirectUri before calling InvokeAsync,
 * because it is read each time the window opens and again when the result string is built.
 */
using IdentityModel.OidcClient.Browser;
using Microsoft.Maui.Authentication;
using System.Threading;
using System.Threading.Tasks;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.Services.OpenIdConnect.Providers
{
    public class BrowserBase : IBrowser
    {
        protected string RedirectUri { get; set; }

        public BrowserBase(string redirectUri)
        {
            RedirectUri = redirectUri;
        }

        public virtual async Task<BrowserResult> InvokeAsync(BrowserOptions options, CancellationToken cancellationToken = default)
        {
            string webAuthenticatorResult = null;
            try
            {
                var authResult = await WebAuthenticator.AuthenticateAsync(
                    new WebAuthenticatorOptions
                    {
                        Url = new System.Uri(options.StartUrl),
                        CallbackUrl = new System.Uri(RedirectUri),
                        PrefersEphemeralWebBrowserSession = true
                    });

                webAuthenticatorResult = this.ParseAuthenticatorResult(authResult);
            }
            catch (System.Exception ex)
            {
                // Cancellation maps to UserCancel and any other failure to UnknownError, so no
                // exception escapes to the caller.
                return new BrowserResult
                {
                    ResultType = ex is TaskCanceledException ? BrowserResultType.UserCancel : BrowserResultType.UnknownError,
                    Error = ex.Message
                };
            }

            return new BrowserResult
            {
                Response = webAuthenticatorResult
            };
        }

        public virtual string ParseAuthenticatorResult(WebAuthenticatorResult result)
        {
            string code = null;
            string scope = null;
            string state = null;
            string sessionState = null;

            if (result != null)
            {
                result.Properties.TryGetValue("code", out code);
                result.Properties.TryGetValue("scope", out scope);
                result.Properties.TryGetValue("state", out state);
                result.Properties.TryGetValue("session_state", out sessionState);
            }

            // Missing keys stay null and render empty. For example, code=abc and state=xyz with no
            // scope give RedirectUri#code=abc&scope=&state=xyz&session_state=.
            return $"{RedirectUri}#code={code}&scope={scope}&state={state}&session_state={sessionState}";
        }
    }
}
