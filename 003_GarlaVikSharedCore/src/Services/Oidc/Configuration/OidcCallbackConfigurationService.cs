/*
 * Holds the OIDC sign-in and sign-out callback settings. The generic URIs are concatenated from
 * the scheme, separator and host on every read, while the Auth0 URIs are stored whole; the
 * protected setters mean derived types supply the values.
 */
using GarlaVik.Shared.Core.Services.Settings;

namespace GarlaVik.Shared.Core.Services.Oidc.Configuration
{
    public class OidcCallbackConfigurationService
        : ServiceBase, IOidcCallbackConfigurationService
    {

        public string Scheme { get; protected set; }

        public string Separator { get; protected set; }

        public string SignInHost { get; protected set; }

        public string SignOutHost { get; protected set; }

        public string SignInCallbackUri { get => Scheme + Separator + SignInHost; }

        public string SignOutCallbackUri { get => Scheme + Separator + SignOutHost; }

        public string Auth0SignInCallbackUri { get; protected set; }

        public string Auth0SignOutCallbackUri { get; protected set; }

    }
}
