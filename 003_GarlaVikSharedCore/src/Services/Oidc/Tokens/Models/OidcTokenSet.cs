/*
 * Holds the identity, access and refresh tokens together. IsValid requires all three to be present
 * and non-blank, so a single null or blank token fails it.
 */
namespace GarlaVik.Shared.Core.Services.Oidc.Tokens.Models
{
    /// <summary>
    /// The tokens of a signed-in user.
    /// </summary>
    public class OidcTokenSet
    {
        #region Properties

        public OidcToken IdentityToken { get; set; }

        public OidcToken AccessToken { get; set; }

        public OidcToken RefreshToken { get; set; }

        #endregion

        #region Methods

        public bool IsValid() =>
            IdentityToken?.IsValid() == true
            && AccessToken?.IsValid() == true
            && RefreshToken?.IsValid() == true;

        #endregion
    }
}
