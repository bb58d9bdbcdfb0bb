/*
 * Contract for a payment-method plugin: it exposes the enum value the gateway matches on when
 * picking a plugin.
 */
using System;

namespace GarlaVik.Shared.Core.Services.Payments.Gateways.Plugins
{
    /// <summary>
    /// Interface <c>IPaymentMethodPlugin</c>
    /// </summary>
    /// <typeparam name="TPaymentMethod"></typeparam>
    public interface IPaymentMethodPlugin<TPaymentMethod> where TPaymentMethod : Enum
    {
        TPaymentMethod PaymentMethod { get; }
    }
}
