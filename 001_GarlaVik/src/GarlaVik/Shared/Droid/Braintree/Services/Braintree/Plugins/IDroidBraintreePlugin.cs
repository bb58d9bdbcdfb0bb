using GarlaVik.Shared.Core.Services.Braintree.Plugins;

namespace GarlaVik.Shared.Droid.Braintree.Services.Braintree.Plugins
{
    /// <summary>
    /// [Android] A Braintree payment method plug-in.
    /// </summary>
    public interface IDroidBraintreePlugin : IBraintreePlugin<IDroidBraintreePluginContext>
    {
    }
}
