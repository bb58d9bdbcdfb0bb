namespace Pelbenex.Payments.Mobile.CyvoLix.Core.Services.Wallet
{
    /// <summary>
    /// The account that pays, as registered with MPay.
    /// </summary>
    public interface ITotalAccount
    {
        TotalAccountType AccountType { get; }

        int PaymentRegistrationId { get; }

        int PaymentMethodId { get; }

        /// <summary>
        /// Whether the account is of a known type and its device is registered.
        /// </summary>
        bool IsLoggedIn { get; }
    }
}
