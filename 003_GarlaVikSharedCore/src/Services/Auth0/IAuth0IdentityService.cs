/*
 * Builds an OIDC provider from a given provider configuration and an OIDC token service.
 */
using GarlaVik.Shared.Core.Models.Oidc;
using GarlaVik.Shared.Core.Services.Oidc.Tokens;

namespace GarlaVik.Shared.Core.Services.Auth0
{
	public interface IAuth0IdentityService
	{
		IOidcProvider GetOidcProvider(IOidcProviderConfiguration oidcProviderConfiguration,
			IOidcTokenService oidcTokenService);
	}
}
