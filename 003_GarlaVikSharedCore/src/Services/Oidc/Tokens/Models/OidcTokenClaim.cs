/*
 * Tags each token claim with its short JWT claim name through the Claim attribute.
 */
namespace GarlaVik.Shared.Core.Services.Oidc.Tokens.Models
{
    public enum OidcTokenClaim
    {
        [Claim(Name="email")]
        Email,

        [Claim(Name="exp")]
        Expiration,

        [Claim(Name="iss")]
        Issuer,

        [Claim(Name="iat")]
        IssuedAt,

        [Claim(Name="sub")]
        Subject, 

        [Claim(Name="token_use")]
        TokenUse
    }
}
