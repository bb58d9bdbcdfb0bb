/*
 * Default plugin behaviour that concrete Braintree plugins override piece by piece. Every hook
 * returns a finished task. Setup is reported as required, nonce and device data come back null,
 * and the other checks return false. A plugin that overrides nothing therefore reports switch
 * completions as unhandled.
 */
using GarlaVik.Shared.Core.Models;
using GarlaVik.Shared.Core.Models.Switching;
using GarlaVik.Shared.Core.Services.Payments.Gateways.Plugins;

namespace GarlaVik.Shared.Core.Services.Braintree.Plugins
{
    public abstract class BraintreePluginBase<TBraintreePluginContext> : PaymentMethodPluginBase<BraintreeAbstractPaymentMethodType>, IBraintreePlugin<TBraintreePluginContext>
        where TBraintreePluginContext : class, IBraintreePluginContext
    {
        public BraintreePluginBase(BraintreeAbstractPaymentMethodType braintreeAbstractPaymentMethodType)
            : base(braintreeAbstractPaymentMethodType)
        {
        }

        /// <summary>
        /// Defaults to true, so the gateway runs PlatformInitialize unless a plugin overrides this.
        /// </summary>
        public virtual async Task<bool> IsInitializationRequired(BraintreeInitializationType braintreeInitializationType)
        {
            return await Task.FromResult(true);
        }

        /// <summary>
        /// A null nonce is the default, and the service passes it through unchanged.
        /// </summary>
        public virtual async Task<SimpleAccountNonce> GetNonce(TBraintreePluginContext braintreeContext, CancellationTokenSource cancellationTokenSource)
        {
            return await Task.FromResult(default(SimpleAccountNonce));
        }

        public virtual async Task<bool> IsDeviceDataRequired()
        {
            return await Task.FromResult(false);
        }

        public virtual async Task<string> GetDeviceData(TBraintreePluginContext braintreeContext)
        {
            return await Task.FromResult(default(string));
        }

        public virtual async Task<bool> IsNativeAppRequired()
        {
            return await Task.FromResult(false);
        }

        public virtual async Task<bool> IsNativeAppInstalled(TBraintreePluginContext braintreeContext)
        {
            return await Task.FromResult(false);
        }

        public virtual async Task<bool> ShowNativeAppInAppStore(TBraintreePluginContext braintreeContext)
        {
            return await Task.FromResult(false);
        }

        public virtual async Task<bool> OnSwitchCompletion(IAppSwitchResult appSwitchResult)
        {
            return await Task.FromResult(false);
        }
    }
}
