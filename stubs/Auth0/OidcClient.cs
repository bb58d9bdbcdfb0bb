// Stand-in for Auth0.OidcClient (the Auth0 sign-in SDK; a sign-in service, not rebuilt): the client that signs in on the
// tenant's hosted login page. No Auth0 tenant answers here, so a sign-in comes back cancelled, as IdentityModel reports
// a login page closed by the user.

using System.Threading;
using System.Threading.Tasks;
using IdentityModel.OidcClient;
using IdentityModel.OidcClient.Browser;

namespace Auth0.OidcClient
{
    public class Auth0ClientOptions
    {
        public string? Domain { get; set; }

        public string? ClientId { get; set; }

        public string? Scope { get; set; }

        public string? RedirectUri { get; set; }
    }

    public interface IAuth0Client
    {
        Task<LoginResult> LoginAsync(object? extraParameters = null, CancellationToken cancellationToken = default);
    }

    public class Auth0Client : IAuth0Client
    {
        private readonly Auth0ClientOptions _options;

        public Auth0Client(Auth0ClientOptions options)
        {
            _options = options;
        }

        public Task<LoginResult> LoginAsync(object? extraParameters = null, CancellationToken cancellationToken = default)
        {
            return Task.FromResult(new LoginResult(BrowserResultType.UserCancel.ToString(),
                $"The sign-in of client {_options.ClientId} at https://{_options.Domain} was cancelled."));
        }
    }
}
