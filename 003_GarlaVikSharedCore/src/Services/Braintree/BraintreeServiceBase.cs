/*
 * Drives a Braintree payment flow by handing each call to the plugin registered for the current
 * payment method. The current method is read from the injected configuration service, not stored
 * on this class, so what the configuration holds decides which plugin answers. Initialize clears
 * earlier state, stores the client token, and runs platform setup only when the plugin asks for
 * it. Platform subclasses supply the plugin context, reset, setup and setup check. Calls that
 * resolve through the current method return false or null when none is set. Calls given an
 * explicit method throw NotSupportedException when no plugin matches it.
 */
using GarlaVik.Shared.Core.Models;
using GarlaVik.Shared.Core.Models.Switching;
using GarlaVik.Shared.Core.Services.Braintree.Plugins;
using GarlaVik.Shared.Core.Services.Payments.Gateways;

namespace GarlaVik.Shared.Core.Services.Braintree
{
    internal abstract class BraintreeServiceBase<TBraintreePluginContext>
        : PaymentGatewayServiceBase<BraintreeAbstractPaymentMethodType, IBraintreePlugin<TBraintreePluginContext>, TBraintreePluginContext>, IBraintreeService
        where TBraintreePluginContext : class, IBraintreePluginContext
    {
        protected abstract Task<TBraintreePluginContext> PlatformGetBraintreePluginContext();
        protected abstract Task<bool> IsPlatformInitialized();
        protected abstract Task PlatformReset();
        protected abstract Task<bool> PlatformInitialize(BraintreeAbstractPaymentMethodType braintreeAbstractPaymentMethodType);



        protected IBraintreeConfigurationService BraintreeConfigurationService { get; }

        /// <summary>
        /// The getter ignores the value kept by the base class and reports the configuration
        /// service's method, or null if that service is null. The protected setter still writes the
        /// base value.
        /// </summary>
        public override BraintreeAbstractPaymentMethodType? CurrentPaymentMethod
        {
            get
            {
                BraintreeAbstractPaymentMethodType? currentPaymentMethod = BraintreeConfigurationService?.BraintreeAbstractPaymentMethodType;
                return currentPaymentMethod;
            }
            protected set => base.CurrentPaymentMethod = value;
        }

        public BraintreeServiceBase(IBraintreeConfigurationService braintreeConfigurationService)
        {
            BraintreeConfigurationService = braintreeConfigurationService;
        }

        /// <summary>
        /// Resolves the plugin through CurrentPaymentMethod, so with no method configured this
        /// returns false and platform setup counts as not required.
        /// </summary>
        protected async Task<bool> IsPlatformInitializationRequired(BraintreeInitializationType braintreeInitializationType)
        {
            bool required = await InvokePlugin<bool>(async braintreePlugin =>
            {
                return await braintreePlugin.IsInitializationRequired(braintreeInitializationType);
            });

            return required;
        }

        /// <summary>
        /// True only when a non-blank client token is stored and either the plugin needs no
        /// platform setup or the platform reports itself set up. The platform check is skipped when
        /// setup isn't required.
        /// </summary>
        protected async Task<bool> IsInitialized(BraintreeInitializationType braintreeInitializationType)
        {
            bool initialized = !string.IsNullOrWhiteSpace(BraintreeConfigurationService.ClientToken) &&
                (!await IsPlatformInitializationRequired(braintreeInitializationType) || await IsPlatformInitialized());

            return initialized;
        }

        public async Task Reset()
        {
            await BraintreeConfigurationService.Reset();
            await PlatformReset();
        }

        /// <summary>
        /// The order matters: the platform view is stored first, then configuration and platform
        /// state are cleared, then the token is stored. The setup check runs after SetClientToken,
        /// so it sees whatever method the configuration reports afterwards. If storing the token
        /// fails, platform setup is skipped and false is returned.
        /// </summary>
        public async Task<bool> Initialize(
            object platformView,
            string clientToken, 
            BraintreeAbstractPaymentMethodType braintreeAbstractPaymentMethodType, 
            BraintreeInitializationType braintreeInitializationType = BraintreeInitializationType.Normal)
        {
            PlatformView = platformView;
            await Reset();
            bool success = await BraintreeConfigurationService.SetClientToken(clientToken, braintreeAbstractPaymentMethodType);

            if (success && await IsPlatformInitializationRequired(braintreeInitializationType))
            {
                success = await PlatformInitialize(braintreeAbstractPaymentMethodType);
            }

            return success;
        }

        /// <summary>
        /// The platform context is built inside the callback, so PlatformGetBraintreePluginContext
        /// runs only when a current method resolves a plugin. Otherwise the result is null.
        /// </summary>
        public async Task<SimpleAccountNonce> GetNonce(CancellationTokenSource cancellationTokenSource = null)
        {
            SimpleAccountNonce simpleAccountNonce = await InvokePlugin(async (braintreePlugin) =>
            {
                SimpleAccountNonce nonce = await braintreePlugin.GetNonce(await PlatformGetBraintreePluginContext(), cancellationTokenSource);
                return nonce;
            });

            return simpleAccountNonce;
        }
        /// <summary>
        /// Uses the method passed in rather than the current one, so an unregistered method throws
        /// instead of returning false.
        /// </summary>
        public async Task<bool> IsDeviceDataRequired(BraintreeAbstractPaymentMethodType braintreeAbstractPaymentMethodType)
        {
            bool required = await InvokePlugin(braintreeAbstractPaymentMethodType, async (braintreePlugin) =>
            {
                return await braintreePlugin.IsDeviceDataRequired();
            });

            return required;
        }

        public async Task<string> GetDeviceData()
        {
            string deviceData = await InvokePlugin(async (braintreePlugin) =>
            {
                string data = await braintreePlugin.GetDeviceData(await PlatformGetBraintreePluginContext());
                return data;
            });

            return deviceData;
        }

        public async Task<bool> IsNativeAppRequired()
        {
            bool nativeAppRequired = await InvokePlugin(async (braintreePlugin) =>
            {
                return await braintreePlugin.IsNativeAppRequired();
            });

            return nativeAppRequired;
        }

        public async Task<bool> IsNativeAppInstalled()
        {
            bool nativeAppInstalled = await InvokePlugin(async (braintreePlugin) =>
            {
                return await braintreePlugin.IsNativeAppInstalled(await PlatformGetBraintreePluginContext());
            });

            return nativeAppInstalled;
        }

        public async Task<bool> ShowNativeAppInAppStore()
        {
            bool success = await InvokePlugin(async (braintreePlugin) =>
            {
                return await braintreePlugin.ShowNativeAppInAppStore(await PlatformGetBraintreePluginContext());
            });

            return success;
        }

        /// <summary>
        /// With no configured method this returns false without touching any plugin. With one set
        /// but not registered, the lookup throws.
        /// </summary>
        public virtual async Task<bool> OnSwitchCompletion(IAppSwitchResult appSwitchResult)
        {
            bool handled = false;
            BraintreeAbstractPaymentMethodType? braintreeAbstractPaymentMethodType = BraintreeConfigurationService.BraintreeAbstractPaymentMethodType;

            if (braintreeAbstractPaymentMethodType.HasValue)
            {
                handled = await InvokePlugin(braintreeAbstractPaymentMethodType.Value, async (braintreePlugin) =>
                {
                    return await braintreePlugin.OnSwitchCompletion(appSwitchResult);
                });
            }

            return handled;
        }
    }

    /// <summary>
    /// Nonce and payer details returned by a plugin. The base plugin returns null rather than an
    /// empty instance.
    /// </summary>
    public class SimpleAccountNonce
    {
        public string Nonce { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string EmailAddress { get; set; }

        public string UserId { get; set; }

        public bool Installed { get; set; }

        public bool Enabled { get; set; }
    }
}
