/*
 * Braintree payment method kinds, coded 1 to 10. No member is zero, so the default value of this
 * enum matches no named member.
 */
namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common {
    public enum BraintreePaymentMethodType {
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
    }
}
