using System;

namespace GarlaVik.Shared.Core.Services.Payments.Gateways
{
    /// <summary>
    /// Interface <c>IPaymentGatewayService</c>
    /// </summary>
    /// <typeparam name="TPaymentMethod"></typeparam>
    public interface IPaymentGatewayService<TPaymentMethod> where TPaymentMethod : struct, Enum
    {
        /// <summary>
        /// Property <c>CurrentPaymentMethod</c>
        /// </summary>
        TPaymentMethod? CurrentPaymentMethod { get; }
    }
}
