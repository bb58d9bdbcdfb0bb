/*
 * Declares one Braintree payment method plugin, generic over a context that must be a class
 * implementing IBraintreePluginContext. The nonce, device data, app check and app store calls
 * receive that context, so the plugin reaches its configuration through it. IsDeviceDataRequired,
 * IsNativeAppRequired and OnSwitchCompletion take no context.
 */
using GarlaVik.Shared.Core.Models;
using GarlaVik.Shared.Core.Models.Switching;
using GarlaVik.Shared.Core.Services.Payments.Gateways.Plugins;
using System.Threading;
using System.Threading.Tasks;

namespace GarlaVik.Shared.Core.Services.Braintree.Plugins
{
	/// <summary>
	/// Interface <c>IBraintreePlugin</c>
	/// </summary>
	public interface IBraintreePlugin<TBraintreePluginContext> : IPaymentMethodPlugin<BraintreeAbstractPaymentMethodType> where TBraintreePluginContext : class, IBraintreePluginContext
    {
		/// <summary>
		/// Takes the initialization type, so the answer can differ for each kind of setup.
		/// </summary>
		Task<bool> IsInitializationRequired(BraintreeInitializationType braintreeInitializationType);

		Task<SimpleAccountNonce> GetNonce(TBraintreePluginContext braintreeContext, CancellationTokenSource cancellationTokenSource);

        Task<bool> IsDeviceDataRequired();

        Task<string> GetDeviceData(TBraintreePluginContext braintreeContext);

        Task<bool> IsNativeAppRequired();

		Task<bool> IsNativeAppInstalled(TBraintreePluginContext braintreeContext);

        Task<bool> ShowNativeAppInAppStore(TBraintreePluginContext braintreeContext);

        Task<bool> OnSwitchCompletion(IAppSwitchResult appSwitchResult);
    }
}
