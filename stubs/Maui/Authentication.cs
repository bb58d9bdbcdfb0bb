// Stand-in for Microsoft.Maui.Essentials (Microsoft.Maui.Authentication): the web sign-in is an outside service that
// is not rebuilt, so the sign-in page is printed as opened and the sign-in comes back cancelled.

using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Microsoft.Maui.Authentication
{
    public static class WebAuthenticator
    {
        public static Task<WebAuthenticatorResult> AuthenticateAsync(WebAuthenticatorOptions webAuthenticatorOptions)
        {
            Console.WriteLine($"WebAuthenticator: {webAuthenticatorOptions.Url}");
            return Task.FromCanceled<WebAuthenticatorResult>(new CancellationToken(true));
        }
    }

    public class WebAuthenticatorOptions
    {
        public Uri? Url { get; set; }

        public Uri? CallbackUrl { get; set; }

        public bool PrefersEphemeralWebBrowserSession { get; set; }
    }

    public class WebAuthenticatorResult
    {
        public Dictionary<string, string> Properties { get; } = new Dictionary<string, string>();
    }
}
