/*
 * Stores the enum value a plugin answers for, which the gateway's lookup compares.
 */
namespace GarlaVik.Shared.Core.Services.Payments.Gateways.Plugins
{
    public abstract class PaymentMethodPluginBase<TPaymentMethod> : IPaymentMethodPlugin<TPaymentMethod>
        where TPaymentMethod : Enum
    {
        /// <summary>
        /// The parameterless constructor leaves this at the enum's default value, which then
        /// matches that value in the lookup.
        /// </summary>
        public virtual TPaymentMethod PaymentMethod { get; protected set; } = default(TPaymentMethod);

        public PaymentMethodPluginBase()
        {
        }

        public PaymentMethodPluginBase(TPaymentMethod paymentMethod) : this()
        {
            PaymentMethod = paymentMethod;
        }
    }
}
