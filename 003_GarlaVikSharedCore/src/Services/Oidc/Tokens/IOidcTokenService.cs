using GarlaVik.Shared.Core.Services.Oidc.Tokens.Models;
using System.Threading.Tasks;

namespace GarlaVik.Shared.Core.Services.Oidc.Tokens
{
    /// <summary>
    /// Interface <c>IOidcTokenService</c>
    /// </summary>
    public interface IOidcTokenService
    {
        /// <summary>
        /// Method <c>Get</c>
        /// </summary>
        /// <returns></returns>
        Task<OidcTokenSet?> Get();

        /// <summary>
        /// Method <c>Set</c>
        /// </summary>
        /// <param name="oidcTokenSet"></param>
        /// <returns></returns>
        Task<bool> Set(OidcTokenSet oidcTokenSet);

        /// <summary>
        /// Method <c>Delete</c>
        /// </summary>
        /// <returns></returns>
        Task<bool> Delete();
    }
}
