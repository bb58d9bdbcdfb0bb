using GarlaVik.Shared.Core.Models;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace GarlaVik.Shared.Core.Services.Wallets
{
    /// <summary>
    /// Interface <c>IWalletService</c>
    /// </summary>
    public interface IWalletService
    {
        /// <summary>
        /// Method <c>DeleteWallet</c>
        /// </summary>
        /// <returns></returns>
        Task<bool> DeleteWallet();

        /// <summary>
        /// Method <c>Validate</c>
        /// </summary>
        /// <returns></returns>
        Task<bool> Validate(string installationId);

        /// <summary>
        /// Method <c>Validate</c>
        /// </summary>
        /// <returns></returns>
        Task<bool> Validate(string installationId, string issuerId, string subjectId);

        /// <summary>
        /// Method <c>IsRegistered</c>
        /// </summary>
        /// <returns></returns>
        Task<bool> IsRegistered();

        /// <summary>
        /// Method <c>GetPaymentRegistrationId</c>
        /// </summary>
        /// <returns></returns>
        Task<long> GetPaymentRegistrationId();

        /// <summary>
        /// Method <c>SetPaymentRegistrationId</c>
        /// </summary>
        /// <param name="paymentRegistrationId"></param>
        /// <param name="installationId"></param>
        /// <returns></returns>
        Task<bool> SetPaymentRegistrationId(long paymentRegistrationId, string installationId);

        /// <summary>
        /// Method <c>GetNextPaymentMethodId</c>
        /// </summary>
        /// <returns></returns>
        Task<string?> GetNextPaymentMethodId();

        /// <summary>
        /// Method <c>GetAccounts</c>
        /// </summary>
        /// <returns></returns>
        Task<List<IAccount>?> GetAccounts();

        /// <summary>
        /// Method <c>GetDefaultAccount</c>
        /// </summary>
        /// <returns></returns>
        Task<IAccount?> GetDefaultAccount();

        /// <summary>
        /// Method <c>SetDefaultAccount</c>
        /// </summary>
        /// <param name="accountType"></param>
        /// <returns></returns>
        Task<bool> SetDefaultAccount(AccountType accountType);

        /// <summary>
        /// Takes no AccountType, unlike SetDefaultAccount. SetAccount takes the concrete Account
        /// while the getters return IAccount. GetPaymentRegistrationId returns a non-nullable long,
        /// so it cannot report absence with null; IsRegistered answers that separately.
        /// </summary>
        Task<bool> ClearDefaultAccount();

        /// <summary>
        /// Method <c>GetAccount</c>
        /// </summary>
        /// <param name="accountType"></param>
        /// <returns></returns>
        Task<IAccount?> GetAccount(AccountType accountType);

        /// <summary>
        /// Method <c>SetAccount</c>
        /// </summary>
        /// <param name="account"></param>
        Task<bool> SetAccount(Account account);

        /// <summary>
        /// Method <c>DeleteAccount</c>
        /// </summary>
        /// <param name="accountType"></param>
        Task<bool> DeleteAccount(AccountType accountType);
    }
}
