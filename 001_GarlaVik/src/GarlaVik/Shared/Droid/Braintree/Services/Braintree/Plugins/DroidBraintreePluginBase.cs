/*
 * Base for the Android Braintree payment plugins, plus the context object they run against. The
 * base class forwards a payment method type to BraintreePluginBase. It adds a device-data helper:
 * a DataCollector is built on the context's BraintreeClient and run against the context's
 * activity, and a TaskCompletionSource is awaited until DataCollectorCallback completes it. The
 * context pairs a settable BraintreeClient with the activity taken from PlatformView.
 */
using Android.Content;
using Com.Braintreepayments.Api;
using GarlaVik.Shared.Core.Models;
using GarlaVik.Shared.Core.Services.Braintree.Plugins;
using GarlaVik.Shared.Droid.Braintree.Services.Braintree.Callbacks;
using GarlaVik.Shared.Droid.Braintree.Services.Braintree.Callbacks.Results;
using System.Diagnostics.CodeAnalysis;

namespace GarlaVik.Shared.Droid.Braintree.Services.Braintree.Plugins
{
    internal abstract class DroidBraintreePluginBase : BraintreePluginBase<IDroidBraintreePluginContext>,
        IDroidBraintreePlugin
    {
        #region Public Constructors

        public DroidBraintreePluginBase(BraintreeAbstractPaymentMethodType braintreeAbstractPaymentMethodType) :
            base(braintreeAbstractPaymentMethodType)
        {
        }

        #endregion Public Constructors

        #region Public Methods

        public async Task<string?> CollectPayPalDeviceData(IDroidBraintreePluginContext braintreeContext)
        {
            // Starts as an empty string, so a thrown exception returns "" rather than null. Null
            // comes back only when the callback result or its payload is null.
            string? deviceData = "";
            try
            {
                // The callback completes this source, which turns the listener-style Android call
                // into an awaitable task.
                var tcs = new TaskCompletionSource<IBraintreeCallbackResult<string>?>();
                DataCollector dataCollector = new(braintreeContext.BraintreeClient);
                dataCollector.CollectDeviceData(braintreeContext.AppCompatActivity, new DataCollectorCallback(tcs));
                var tcsResults = await tcs.Task;
                deviceData = tcsResults?.Payload;
            }
            catch (Exception)
            {
                // Ignored
            }
            return deviceData;
        }

        #endregion Public Methods
    }

    [SuppressMessage("Major Bug", "S4586:Non-nullable fields should not be \"null\"", Justification = "Full Null Checking Occurs")]
    internal sealed class DroidBraintreePluginContext : BraintreePluginContextBase, IDroidBraintreePluginContext
    {
        #region Public Properties

        public BraintreeClient BraintreeClient { get; set; }

        /// <summary>
        /// Uses an "as" cast, so this is null whenever PlatformView is not an AppCompatActivity.
        /// </summary>
        public AndroidX.AppCompat.App.AppCompatActivity AppCompatActivity =>
            PlatformView as AndroidX.AppCompat.App.AppCompatActivity;

        #endregion Public Properties
    }
}
