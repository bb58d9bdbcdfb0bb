/*
 * Google Pay plugin, registered under the GooglePayCard payment type. Its GetNonce returns null
 * without starting any flow. OnSwitchCompletion claims activity results that carry request code
 * 13593 and wraps them into TcsStep2 when a caller has set it. CreateSimpleAccountNonce maps a
 * GooglePayCardNonce the same way the card plugin does.
 */
using Com.Braintreepayments.Api;
using Newtonsoft.Json;
using GarlaVik.Shared.Core.Models;
using GarlaVik.Shared.Core.Models.Switching;
using GarlaVik.Shared.Core.Services.Braintree;
using GarlaVik.Shared.Droid.Braintree.Services.Braintree.Callbacks.Results;
using GarlaVik.Shared.Droid.Models.Switching;

namespace GarlaVik.Shared.Droid.Braintree.Services.Braintree.Plugins.PaymentMethods
{
    internal sealed class GooglePayDroidBraintreePlugin : DroidBraintreePluginBase
    {
        #region Public Constructors

        public GooglePayDroidBraintreePlugin() : base(BraintreeAbstractPaymentMethodType.GooglePayCard)
        {
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Receives the activity result for request code 13593. It is excluded from JSON
        /// serialization.
        /// </summary>
        [JsonIgnore]
        public TaskCompletionSource<IBraintreeCallbackResult<IDroidActivitySwitchResult>>? TcsStep2 { get; set; }

        #endregion Public Properties

        #region Public Methods

        public override async Task<SimpleAccountNonce?> GetNonce(IDroidBraintreePluginContext braintreeContext,
            CancellationTokenSource cancellationTokenSource)
        {
            // Returns null for every context.
            return null;
        }

        public override Task<bool> OnSwitchCompletion(IAppSwitchResult appSwitchResult)
        {
            bool handled = false;
            try
            {
                // Only activity results with request code 13593 are claimed. Anything else returns
                // false.
                if (appSwitchResult is IDroidActivitySwitchResult activityResults &&
                    activityResults.AndroidRequestCode == 13593)
                {
                    // When TcsStep1 is null the result is still reported as handled. TrySetResult
                    // ignores a repeat delivery.
                    TcsStep2?.TrySetResult(new BraintreeCallbackResult<IDroidActivitySwitchResult>
                    {
                        Payload = activityResults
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

        protected SimpleAccountNonce? CreateSimpleAccountNonce(GooglePayCardNonce? googlePaymentCardNonce)
        {
            SimpleAccountNonce? result = null;
            if (googlePaymentCardNonce is not null)
            {
                // UserId is card type plus last four, for example "Visa 1111", with "Card" or
                // "Unknown" used for a missing part.
                result = new()
                {
                    Nonce = googlePaymentCardNonce.String,

                    FirstName = string.Empty,
                    LastName = string.Empty,
                    EmailAddress = string.Empty,
                    UserId = $"{googlePaymentCardNonce?.CardType ?? "Card"} {googlePaymentCardNonce?.LastFour ?? "Unknown"}"
                };
            }
            return result;
        }

        #endregion Protected Methods
    }
}
