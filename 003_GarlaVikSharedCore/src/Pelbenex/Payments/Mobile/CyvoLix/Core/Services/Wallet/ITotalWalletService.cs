#region Using Directives

using System.Threading.Tasks;

#endregion

namespace Pelbenex.Payments.Mobile.CyvoLix.Core.Services.Wallet
{
    /// <summary>
    /// Keeps the one account the app pays with.
    /// </summary>
    public interface ITotalWalletService
    {
        /// <summary>
        /// Gets the account; its type is <see cref="TotalAccountType.Unknown"/> when none is kept.
        /// </summary>
        Task<ITotalAccount?> GetAccount();

        /// <summary>
        /// Keeps the account in place of the previous one.
        /// </summary>
        Task SetAccount(TotalAccount account);

        /// <summary>
        /// Brings an account kept by an older version of the app into the current form.
        /// </summary>
        Task Migrate();

        /// <summary>
        /// Forgets the account and its device registration.
        /// </summary>
        Task Reset();
    }
}
