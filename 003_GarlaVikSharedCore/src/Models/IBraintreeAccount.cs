namespace GarlaVik.Shared.Core.Models
{
    /// <summary>
    /// Interface <c>IBraintreeAccount</c>
    /// An account paying through a Braintree payment method.
    /// </summary>
    public interface IBraintreeAccount : IAccount
    {
        string PaymentMethodID { get; set; }
    }
}
