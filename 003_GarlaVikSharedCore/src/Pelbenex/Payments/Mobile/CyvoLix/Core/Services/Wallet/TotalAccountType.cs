namespace Pelbenex.Payments.Mobile.CyvoLix.Core.Services.Wallet
{
    /// <summary>
    /// The payment method of the one account the app holds.
    /// </summary>
    public enum TotalAccountType
    {
        Unknown,
        PayPal,
        ATHMovil,
        None = Unknown
    }
}
