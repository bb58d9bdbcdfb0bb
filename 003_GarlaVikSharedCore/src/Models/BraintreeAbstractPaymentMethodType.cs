namespace GarlaVik.Shared.Core.Models
{
    /// <summary>
    /// The Braintree payment methods, independent of the MPay protocol version
    /// (same members and values as V1 <c>BraintreePaymentMethodType</c>).
    /// </summary>
    public enum BraintreeAbstractPaymentMethodType
    {
        PayPalAccount = 1,
        VenmoAccount = 2,
        UsBankAccount = 3,
        CoinbaseAccount = 4,
        MasterpassAccount = 5,
        VisaCheckoutCard = 6,
        AmexExpressCheckoutCard = 7,
        AndroidPayCard = 8,
        ApplePayCard = 9,
        CreditCard = 10,

        // Other names of the same methods.
        PayPal = PayPalAccount,
        Venmo = VenmoAccount,
        GooglePayCard = AndroidPayCard
    }
}
