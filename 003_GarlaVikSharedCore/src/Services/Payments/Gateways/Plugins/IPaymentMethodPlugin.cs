namespace GarlaVik.Shared.Core.Services.Payments.Gateways.Plugins
{
    public interface IPaymentMethodPlugin<TPaymentMethod> where TPaymentMethod : Enum
    {
        TPaymentMethod PaymentMethod { get; }
    }
}
