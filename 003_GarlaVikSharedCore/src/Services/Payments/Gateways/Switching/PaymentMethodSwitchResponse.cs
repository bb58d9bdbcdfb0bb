/*
 * Empty abstract base that implements IPaymentMethodSwitchResponse without adding members.
 */
namespace GarlaVik.Shared.Core.Services.Payments.Gateways.Switching
{
    public abstract class PaymentMethodSwitchResponse : IPaymentMethodSwitchResponse
    {
    }
}
