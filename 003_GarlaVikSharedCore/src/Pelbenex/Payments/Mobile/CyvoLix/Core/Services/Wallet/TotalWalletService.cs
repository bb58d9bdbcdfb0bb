#region Using Directives

using System.Threading.Tasks;

using GarlaVik.Shared.Core.Services;
using GarlaVik.Shared.Core.Services.Settings;

#endregion

namespace Pelbenex.Payments.Mobile.CyvoLix.Core.Services.Wallet
{
    /// <summary>
    /// Keeps the account in the settings keys that the view models also read
    /// (<see cref="CommonSettings.PREF_BT_PAYMENT_REGISTRATION_ID"/>, <see cref="CommonSettings.PREF_BT_DEFAULT_APP_PAYMENT_METHOD_ID"/>),
    /// so that both always name the same account.
    /// </summary>
    internal sealed class TotalWalletService : ServiceBase, ITotalWalletService
    {
        #region Properties

        private ISettingsService SettingsService { get; }

        #endregion

        #region Constructors

        public TotalWalletService(ISettingsService settingsService)
        {
            SettingsService = settingsService;
        }

        #endregion

        #region Methods

        /// <inheritdoc/>
        public Task<ITotalAccount?> GetAccount()
        {
            ITotalAccount account = new TotalAccount()
            {
                AccountType = (TotalAccountType)SettingsService.GetInt(CommonSettings.PREF_APP_WALLET_ACCOUNT_TYPE),
                PaymentRegistrationId = SettingsService.GetInt(CommonSettings.PREF_BT_PAYMENT_REGISTRATION_ID),
                PaymentMethodId = SettingsService.GetInt(CommonSettings.PREF_BT_DEFAULT_APP_PAYMENT_METHOD_ID)
            };

            return Task.FromResult<ITotalAccount?>(account);
        }

        /// <inheritdoc/>
        public Task SetAccount(TotalAccount account)
        {
            SettingsService.Set(CommonSettings.PREF_APP_WALLET_ACCOUNT_TYPE, (int)account.AccountType);
            SettingsService.Set(CommonSettings.PREF_BT_PAYMENT_REGISTRATION_ID, account.PaymentRegistrationId);
            SettingsService.Set(CommonSettings.PREF_BT_DEFAULT_APP_PAYMENT_METHOD_ID, account.PaymentMethodId);

            return Task.CompletedTask;
        }

        /// <inheritdoc/>
        /// <remarks>
        /// Versions without a wallet knew only PayPal: they kept the registration and the payment
        /// method but no account type, so such an account becomes a PayPal account.
        /// </remarks>
        public async Task Migrate()
        {
            ITotalAccount? account = await GetAccount();

            if (account.AccountType == TotalAccountType.Unknown && account.PaymentRegistrationId > 0 && account.PaymentMethodId > 0)
            {
                SettingsService.Set(CommonSettings.PREF_APP_WALLET_ACCOUNT_TYPE, (int)TotalAccountType.PayPal);
            }
        }

        /// <inheritdoc/>
        public Task Reset()
        {
            return SetAccount(new TotalAccount());
        }

        #endregion
    }
}
