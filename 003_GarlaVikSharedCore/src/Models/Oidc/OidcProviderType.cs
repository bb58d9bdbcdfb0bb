namespace GarlaVik.Shared.Core.Models.Oidc
{
    /// <summary>
    /// The kinds of OIDC identity providers.
    /// </summary>
    public enum OidcProviderType
    {
        Generic,
        Amazon,
        Auth0
    }
}
