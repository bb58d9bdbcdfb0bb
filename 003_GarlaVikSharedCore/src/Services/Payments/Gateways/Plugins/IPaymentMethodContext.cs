/*
 * Declares a context carrying a nullable, settable platform view of any type.
 */
namespace GarlaVik.Shared.Core.Services.Payments.Gateways.Plugins
{
	public interface IPaymentMethodContext
	{
        object? PlatformView { get; set; }
    }
}
