namespace GarlaVik.Shared.Core.Services.Payments.Gateways.Switching
{
    /// <summary>
    /// Interface <c>IPaymentMethodSwitchResponse</c>
    /// </summary>
    public interface IPaymentMethodSwitchResponse
    {
    }
}
