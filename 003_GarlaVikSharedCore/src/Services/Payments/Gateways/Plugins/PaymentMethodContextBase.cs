/*
 * Abstract context base giving payment-method plugin contexts a settable platform view object.
 */
namespace GarlaVik.Shared.Core.Services.Payments.Gateways.Plugins
{
    public abstract class PaymentMethodContextBase : IPaymentMethodContext
    {
        public object PlatformView { get; set; }
    }
}
