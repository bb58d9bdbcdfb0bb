/*
 * An account with settable values whose IsLoggedIn is recomputed on each read. PayPal with
 * PaymentRegistrationId 7 is logged in; PayPal with 0, or Unknown with 7, is not.
 */
namespace Pelbenex.Payments.Mobile.CyvoLix.Core.Services.Wallet
{
    public class TotalAccount : ITotalAccount
    {
        #region Properties

        /// <inheritdoc/>
        public TotalAccountType AccountType { get; set; }

        /// <inheritdoc/>
        public int PaymentRegistrationId { get; set; }

        /// <inheritdoc/>
        public int PaymentMethodId { get; set; }

        /// <inheritdoc/>
        public bool IsLoggedIn => AccountType != TotalAccountType.Unknown && PaymentRegistrationId > 0;

        #endregion
    }
}
