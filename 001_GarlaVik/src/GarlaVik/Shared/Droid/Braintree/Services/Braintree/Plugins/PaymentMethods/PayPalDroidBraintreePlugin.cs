/*
 * Gets a PayPal vault nonce through a two-step browser switch. GetNonce requests a billing
 * agreement, which opens the browser, and waits on TcsStep1. OnSwitchCompletion completes TcsStep1
 * with the browser switch result when the app is resumed. GetNonce then has the BraintreeClient
 * deliver that result for the returned activity and hands it to
 * PayPalClient.OnBrowserSwitchResult. A local second task source receives the PayPalAccountNonce
 * from that call. Device data is required and comes from the shared collector in the base class.
 */
using Com.Braintreepayments.Api;
using Newtonsoft.Json;
using GarlaVik.Shared.Core.Models;
using GarlaVik.Shared.Core.Models.Switching;
using GarlaVik.Shared.Core.Services.Braintree;
using GarlaVik.Shared.Core.Tasks;
using GarlaVik.Shared.Droid.Braintree.Services.Braintree.Callbacks;
using GarlaVik.Shared.Droid.Braintree.Services.Braintree.Callbacks.Results;
using GarlaVik.Shared.Droid.Models.Switching;

namespace GarlaVik.Shared.Droid.Braintree.Services.Braintree.Plugins.PaymentMethods
{
    internal sealed class PayPalDroidBraintreePlugin : DroidBraintreePluginBase
    {
        #region Public Constructors

        public PayPalDroidBraintreePlugin() : base(BraintreeAbstractPaymentMethodType.PayPal)
        {
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Completed by OnSwitchCompletion. It is also handed to PayPalFlowStartedCallback, so
        /// either of the two can finish step one.
        /// </summary>
        [JsonIgnore]
        public TaskCompletionSource<IBraintreeCallbackResult<IDroidBrowserSwitchResult>>? TcsStep1 { get; set; }

        #endregion Public Properties

        #region Public Methods

        public override async Task<SimpleAccountNonce?> GetNonce(IDroidBraintreePluginContext braintreeContext,
            CancellationTokenSource cancellationTokenSource)
        {
            SimpleAccountNonce? result = null;
            // Declared outside the try so the finally block can dispose it on every path,
            // including a swallowed exception.
            PayPalClient? payPalClient = null;
            try
            {
                payPalClient = new PayPalClient(braintreeContext.BraintreeClient);
                PayPalVaultRequest payPalRequest = new()
                {
                    LocaleCode = "US"
                };

                // A new source per call, so a browser return for an earlier call cannot complete
                // this one.
                TcsStep1 = new TaskCompletionSource<IBraintreeCallbackResult<IDroidBrowserSwitchResult>>();
                var completionHandler = new AsyncThreeWayCompletion<IBraintreeCallbackResult<IDroidBrowserSwitchResult>>
                {
                    CancellationTokenSource = cancellationTokenSource,
                    TaskCompletionSource = TcsStep1
                };
                PayPalFlowStartedCallback<IDroidBrowserSwitchResult> payPalFlowStartedCallback = new(TcsStep1);
                payPalClient.RequestBillingAgreement(braintreeContext.AppCompatActivity, payPalRequest, payPalFlowStartedCallback);
                var results = await completionHandler.WaitForCompletion();
                var payload = results?.Payload;
                // If step one yields no payload, step two is skipped and null is returned.
                if (results is not null && payload is not null)
                {
                    // Uses the activity carried in the switch result, not the context's activity,
                    // to collect the pending browser switch result.
                    var browserSwitchResult = braintreeContext.BraintreeClient.DeliverBrowserSwitchResult(payload.AndroidXAppCompatActivity);
                    TaskCompletionSource<IBraintreeCallbackResult<PayPalAccountNonce>> tcsStep2 = new();
                    payPalClient.OnBrowserSwitchResult(browserSwitchResult, new PayPalBrowserSwitchResultCallback(tcsStep2));
                    // Step two is awaited directly, without the cancellation source used for step
                    // one.
                    var resultsStep2 = await tcsStep2.Task;
                    result = CreateSimpleAccountNonce(resultsStep2?.Payload);
                }
            }
            catch (Exception)
            {
                // Ignored
            }
            finally
            {
                payPalClient?.Dispose();
                payPalClient = null;
            }
            return result;
        }

        public override async Task<bool> IsDeviceDataRequired()
        {
            // Always true, which tells callers to fetch GetDeviceData before submitting the nonce.
            return await Task.FromResult(true);
        }

        public override async Task<string?> GetDeviceData(IDroidBraintreePluginContext braintreeContext)
        {
            return await CollectPayPalDeviceData(braintreeContext);
        }

        public override Task<bool> OnSwitchCompletion(IAppSwitchResult appSwitchResult)
        {
            bool handled = false;
            try
            {
                // Any browser switch result is claimed; there is no request-code check like the
                // one the activity-result plugins use.
                if (appSwitchResult is IDroidBrowserSwitchResult browserResults)
                {
                    TcsStep1?.TrySetResult(new BraintreeCallbackResult<IDroidBrowserSwitchResult>
                    {
                        Payload = browserResults
                    });
                    handled = true;
                }
            }
            catch (Exception)
            {
                // Ignored
            }
            return Task.FromResult(handled);
        }

        #endregion Public Methods

        #region Protected Methods

        protected SimpleAccountNonce? CreateSimpleAccountNonce(PayPalAccountNonce? payPalAccountNonce)
        {
            SimpleAccountNonce? result = null;
            if (payPalAccountNonce is not null)
            {
                // PayPal supplies name and email, while UserId is left empty.
                result = new()
                {
                    Nonce = payPalAccountNonce.String,
                    FirstName = payPalAccountNonce.FirstName,
                    LastName = payPalAccountNonce.LastName,
                    EmailAddress = payPalAccountNonce.Email,
                    UserId = string.Empty
                };
            }
            return result;
        }

        #endregion Protected Methods
    }
}
