/*
 * Declares the contract for Braintree setup state. SetClientToken takes the token and the payment
 * method type in one call. No property has a setter, so state changes only through SetClientToken
 * and Reset.
 */
using GarlaVik.Shared.Core.Models;
using System.Threading.Tasks;

namespace GarlaVik.Shared.Core.Services.Braintree
{
    /// <summary>
    /// Interface <c>IBraintreeConfigurationService</c>
    /// </summary>
    public interface IBraintreeConfigurationService
    {
        string ClientToken { get; }
        /// <summary>
        /// Nullable, so readers must handle a missing value.
        /// </summary>
        BraintreeAbstractPaymentMethodType? BraintreeAbstractPaymentMethodType { get; }
        string GooglePayEnvironment { get; }
        string GooglePayMerchantId { get; }
        string CallbackUrlScheme { get; }

        /// <summary>
        /// Method <c>SetClientToken</c>
        /// </summary>
        /// <param name="clientToken"></param>
        /// <returns></returns>
        Task<bool> SetClientToken(string clientToken, BraintreeAbstractPaymentMethodType braintreePaymentMethodType);

        /// <summary>
        /// Method <c>Reset</c>
        /// </summary>
        /// <returns></returns>
        Task Reset();
    }
}
