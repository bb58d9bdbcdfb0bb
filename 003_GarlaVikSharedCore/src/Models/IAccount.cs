namespace GarlaVik.Shared.Core.Models
{
    /// <summary>
    /// Interface <c>IAccount</c>
    /// An account kept in the wallet.
    /// </summary>
    public interface IAccount
    {
        /// <summary>
        /// The kind of account.
        /// </summary>
        AccountType AccountType { get; set; }

        /// <summary>
        /// The payment gateway of the account (from its <see cref="AccountType"/> unless set).
        /// </summary>
        AccountPaymentGatewayType AccountPaymentGatewayType { get; set; }

        /// <summary>
        /// The payment method of the account (from its <see cref="AccountType"/> unless set).
        /// </summary>
        AccountPaymentMethodType AccountPaymentMethodType { get; set; }

        /// <summary>
        /// Whether this is the default account of the wallet.
        /// </summary>
        bool IsDefault { get; set; }

        /// <summary>
        /// The display name of the account.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Whether the user is signed in to the account.
        /// </summary>
        bool IsSignedIn { get; }
    }
}
