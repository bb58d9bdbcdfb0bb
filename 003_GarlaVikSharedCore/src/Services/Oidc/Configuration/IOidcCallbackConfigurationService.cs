namespace GarlaVik.Shared.Core.Services.Oidc.Configuration
{
    /// <summary>
    /// Interface <c>IOidcCallbackConfigurationService</c>
    /// </summary>
    public interface IOidcCallbackConfigurationService
    {
        /// <summary>
        /// Sign in notification callback URI...
        /// </summary>
        /// <value></value>
        string SignInCallbackUri { get; }

        /// <summary>
        /// Sign out notification callback URI...
        /// </summary>
        /// <value></value>
        string SignOutCallbackUri { get; }
        /// <summary>
        /// Auth0 has its own sign-in and sign-out URIs, apart from the generic pair, so each can
        /// hold different values.
        /// </summary>
        string Auth0SignInCallbackUri { get; }
        string Auth0SignOutCallbackUri { get; }
    }
}
