/*
 * Adds the Braintree configuration service to the payment method context, giving plugins the token
 * and settings.
 */
using GarlaVik.Shared.Core.Services.Payments.Gateways.Plugins;

namespace GarlaVik.Shared.Core.Services.Braintree.Plugins
{
	/// <summary>
	/// Interface <c>IBraintreePluginContext</c>
	/// </summary>
	public interface IBraintreePluginContext : IPaymentMethodContext
	{
		IBraintreeConfigurationService BraintreeConfigurationService { get; }
	}
}
