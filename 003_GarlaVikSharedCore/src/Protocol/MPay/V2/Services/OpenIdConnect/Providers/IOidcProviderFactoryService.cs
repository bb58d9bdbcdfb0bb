using GarlaVik.Shared.Core.Models.Oidc;
using System.Threading.Tasks;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.Services.OpenIdConnect.Providers
{
	/// <summary>
	/// Outcome of a token refresh. ErrorAuthorization is kept apart from ErrorGeneral so a rejected
	/// credential can be handled differently from other failures.
	/// </summary>
	public enum RefreshTokenResultType
	{
		Success,
		ErrorGeneral,
		ErrorAuthorization
	}

	/// <summary>
	/// Hands out one identity provider. ResetIdentityProvider clears it, so the next
	/// GetIdentityProvider rebuilds it from the current settings.
	/// </summary>
	public interface IOidcProviderFactoryService
	{
		/// <summary>
		/// Takes a snapshot of the OIDC provider's configuration because remote-based requests for information
		/// about its configuration can swallow exceptions.  This allows us to detect hostname errors far
		/// quicker than many seconds as the call takes to attempt remote retrieval of that configuration.
		/// </summary>
		/// <returns>A Task to allow awaiting consumers to know when the work has been completed.</returns>
		Task<bool> SnapshotProviderConfiguration();

		/// <summary>
		/// Retrieves the OIDC provider given the configuration settings.
		/// </summary>
		/// <returns>The OIDC provider.</returns>
		IOidcProvider GetIdentityProvider();

		/// <summary>
		/// Resets the used identity provider to null forcing a reload.
		/// </summary>
		Task<bool> ResetIdentityProvider();
	}
}
