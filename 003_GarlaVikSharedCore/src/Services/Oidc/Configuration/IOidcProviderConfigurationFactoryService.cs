using GarlaVik.Shared.Core.Models.Oidc;
using System.Threading.Tasks;

namespace GarlaVik.Shared.Core.Services.Oidc.Configuration
{
    /// <summary>
    /// Interface <c>IOidcProviderConfigurationFactoryService</c>
    /// </summary>
    public interface IOidcProviderConfigurationFactoryService
    {
        /// <summary>
        /// Method <c>TakeSnapshot</c>
        /// </summary>
        /// <returns></returns>
        Task<bool> TakeSnapshot();

        /// <summary>
        /// Method <c>ClearSnapshot</c>
        /// </summary>
        /// <returns></returns>
        Task<bool> ClearSnapshot();

        /// <summary>
        /// Method <c>GetProviderConfiguration</c>
        /// </summary>
        /// <returns></returns>
        IOidcProviderConfiguration GetProviderConfiguration();
    }
}
