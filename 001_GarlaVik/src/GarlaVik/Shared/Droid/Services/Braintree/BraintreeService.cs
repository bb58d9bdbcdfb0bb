/*
 * Android side of the shared Braintree service. It registers four payment-method plugins and
 * lazily creates one BraintreeClient bound to the current AppCompatActivity. It then hands that
 * client, the configuration and the view to plugins through a fresh context object. The client
 * field is the state these methods share: PlatformInitialize creates it, IsPlatformInitialized
 * reports whether it exists, the context copies it, and PlatformReset disposes and clears it so
 * the next initialize builds a new one.
 */
using GarlaVik.Shared.Core.Services.Braintree;
using GarlaVik.Shared.Droid.Braintree.Services.Braintree.Plugins;
using GarlaVik.Shared.Droid.Braintree.Services.Braintree.Plugins.PaymentMethods;
using System;
using Com.Braintreepayments.Api;
using AndroidX.AppCompat.App;
using System.Threading.Tasks;
using GarlaVik.Shared.Core.Models;

namespace GarlaVik.Shared.Droid.Services.Braintree
{
    internal sealed class BraintreeService : BraintreeServiceBase<IDroidBraintreePluginContext>
    {
        #region Fields

        /// <summary>
        /// The single client kept between calls; null means it was never initialized or has been
        /// reset.
        /// </summary>
        private BraintreeClient _braintreeClient { get; set; }

        #endregion Fields

        #region Constructors

        public BraintreeService(IBraintreeConfigurationService braintreeConfigurationService) : base(braintreeConfigurationService)
        {
        }
        #endregion Constructors

        #region Platform-Specific Methods

        /// <summary>
        /// Plugins are added in this order. If PaymentMethodPlugins is null, nothing is added, yet
        /// true is still returned.
        /// </summary>
        protected override bool PlatformRegisterPaymentMethodPlugins()
        {
            PaymentMethodPlugins?.Add(new GooglePayDroidBraintreePlugin());
            PaymentMethodPlugins?.Add(new CreditCardDroidBraintreePlugin());
            PaymentMethodPlugins?.Add(new PayPalDroidBraintreePlugin());
            PaymentMethodPlugins?.Add(new VenmoDroidBraintreePlugin());

            return true;
        }

        /// <summary>
        /// A new context is built on each call and holds whatever client exists at that moment,
        /// which is null before PlatformInitialize succeeds.
        /// </summary>
        protected override Task<IDroidBraintreePluginContext> PlatformGetBraintreePluginContext()
        {
            return Task.FromResult((IDroidBraintreePluginContext)new DroidBraintreePluginContext()
            {
                BraintreeConfigurationService = BraintreeConfigurationService,
                PlatformView = PlatformView,
                BraintreeClient = _braintreeClient
            });
        }

        protected override Task<bool> IsPlatformInitialized()
        {
            return Task.FromResult(_braintreeClient != null);
        }

        protected override Task PlatformReset()
        {
            if (_braintreeClient != null)
            {
                try
                {
                    _braintreeClient.Dispose();
                }
                catch (Exception ex)
                {

                }

                // Cleared even when Dispose throws, so a failed disposal does not block creating a
                // new client.
                _braintreeClient = null;
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// The payment method type is not consulted here, and an existing client is reused. If
        /// PlatformView is not an AppCompatActivity, the client stays null and false is returned.
        /// The client token and callback URL scheme are read from the configuration service at
        /// creation time.
        /// </summary>
        protected override Task<bool> PlatformInitialize(BraintreeAbstractPaymentMethodType braintreeAbstractPaymentMethodType)
        {
            if (_braintreeClient == null)
            {
                AppCompatActivity? appCompatActivity = PlatformView as AppCompatActivity;

                if (appCompatActivity != null)
                {
                    _braintreeClient = new BraintreeClient(appCompatActivity, BraintreeConfigurationService.ClientToken, BraintreeConfigurationService.CallbackUrlScheme);
                }
            }

            return Task.FromResult(_braintreeClient != null);
        }

        #endregion Platform-Specific Methods
    }
}
