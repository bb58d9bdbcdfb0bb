/*
 * Plugin context that adds access to the Braintree configuration service on top of the platform
 * view.
 */
using GarlaVik.Shared.Core.Services.Payments.Gateways.Plugins;

namespace GarlaVik.Shared.Core.Services.Braintree.Plugins
{
    public class BraintreePluginContextBase
        : PaymentMethodContextBase, IBraintreePluginContext
    {
        public IBraintreeConfigurationService BraintreeConfigurationService { get; set; }
    }
}
