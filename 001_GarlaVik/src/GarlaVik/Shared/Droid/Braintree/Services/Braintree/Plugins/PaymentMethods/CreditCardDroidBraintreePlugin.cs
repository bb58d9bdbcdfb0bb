/*
 * Gets a credit card nonce through the Braintree Drop-in screen, with Google Pay, PayPal and Venmo
 * switched off so only card entry remains. GetNonce stores a fresh task source in Tcs, launches
 * Drop-in for an activity result under a fixed request code, and awaits completion.
 * OnSwitchCompletion is the other half of that exchange. It claims activity results that carry
 * that request code, reads the DropInResult from the intent extras, and then either completes or
 * cancels Tcs. GetNonce must therefore set Tcs before the result arrives. The card nonce is then
 * mapped into a SimpleAccountNonce.
 */
using Android.Content;
using Com.Braintreepayments.Api;
using Newtonsoft.Json;
using GarlaVik.Shared.Core.Models;
using GarlaVik.Shared.Core.Models.Switching;
using GarlaVik.Shared.Core.Services.Braintree;
using GarlaVik.Shared.Core.Tasks;
using GarlaVik.Shared.Droid.Models.Switching;

namespace GarlaVik.Shared.Droid.Braintree.Services.Braintree.Plugins.PaymentMethods
{
    internal sealed class CreditCardDroidBraintreePlugin : DroidBraintreePluginBase
    {
        #region Protected Constants

        // should be unique relative to the contracts.xml min/max Android request code
        protected const int CREDIT_CARD_PLUGIN_PLATFORM_REQUEST_CODE = 29803;

        #endregion Protected Constants

        #region Public Constructors

        public CreditCardDroidBraintreePlugin() : base(BraintreeAbstractPaymentMethodType.CreditCard)
        {
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Holds the pending request between GetNonce and OnSwitchCompletion. It is excluded from
        /// JSON so the plugin can be serialized while a request is open.
        /// </summary>
        [JsonIgnore]
        public TaskCompletionSource<PaymentMethodNonce>? Tcs { get; set; }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Only OnMobilePaymentContextBuilder skips initialization. Every other initialization type
        /// reports true.
        /// </summary>
        public override Task<bool> IsInitializationRequired(BraintreeInitializationType braintreeInitializationType)
        {
            bool required = true;
            if (braintreeInitializationType is BraintreeInitializationType.OnMobilePaymentContextBuilder)
            {
                required = false;
            }
            return Task.FromResult(required);
        }

        public override async Task<SimpleAccountNonce?> GetNonce(IDroidBraintreePluginContext braintreeContext,
            CancellationTokenSource cancellationTokenSource)
        {
            // Stays null when there is no activity, when the wait yields no card nonce, or when
            // anything throws, because all exceptions are swallowed below.
            SimpleAccountNonce? result = null;
            try
            {
                if (braintreeContext?.AppCompatActivity is not null)
                {
                    DropInRequest dropInRequest = new()
                    {
                        GooglePayDisabled = true,
                        PayPalDisabled = true,
                        VenmoDisabled = true
                    };
                    var dropInClient = new DropInClient(braintreeContext?.AppCompatActivity, braintreeContext?.BraintreeConfigurationService.ClientToken, dropInRequest);
                    if (dropInClient is not null)
                    {
                        // Each call replaces Tcs, so an earlier request that is still pending no
                        // longer receives results.
                        Tcs = new TaskCompletionSource<PaymentMethodNonce>();
                        // The caller's cancellation source goes into the wait together with Tcs,
                        // so the await is not only on Tcs.Task.
                        var completionHandler = new AsyncThreeWayCompletion<PaymentMethodNonce>
                        {
                            CancellationTokenSource = cancellationTokenSource,
                            TaskCompletionSource = Tcs
                        };
                        // Returns at once. The outcome arrives later through OnSwitchCompletion,
                        // matched by this request code.
                        dropInClient.LaunchDropInForResult(braintreeContext.AppCompatActivity, CREDIT_CARD_PLUGIN_PLATFORM_REQUEST_CODE);
                        var payload = await completionHandler.WaitForCompletion();
                        // The "as" cast turns any nonce that is not a CardNonce into null, and
                        // CreateSimpleAccountNonce then returns null.
                        result = CreateSimpleAccountNonce(payload as CardNonce);
                    }
                }
            }
            catch (Exception)
            {
                // Ignored
            }
            return result;
        }

        public override Task<bool> OnSwitchCompletion(IAppSwitchResult appSwitchResult)
        {
            bool handled = false;
            // Results for other request codes, or results that are not activity results, return
            // false so another handler can claim them.
            if (appSwitchResult is IDroidActivitySwitchResult activitySwitchResult &&
                activitySwitchResult.AndroidRequestCode == CREDIT_CARD_PLUGIN_PLATFORM_REQUEST_CODE)
            {
                handled = true;
                PaymentMethodNonce? nonce = null;
                try
                {
#pragma warning disable CA1416 // This call site is reachable on all platforms. 'RuntimeFeature.IsDynamicCodeSupported' is unsupported on: 'ios', 'maccatalyst', 'tvos'
                    // All three must hold: an OK result code, an intent, and an extra that is a
                    // DropInResult. A user cancel or a missing extra leaves nonce null.
                    if (activitySwitchResult.AndroidResultCode is Android.App.Result.Ok &&
                        activitySwitchResult.AndroidIntent is Intent intent &&
                        intent.GetParcelableExtra("com.braintreepayments.api.dropin.EXTRA_DROP_IN_RESULT") is DropInResult dropInResult)
                    {
                        nonce = dropInResult?.PaymentMethodNonce;
                    }
#pragma warning restore CA1416 // This call site is reachable on all platforms. 'RuntimeFeature.IsDynamicCodeSupported' is unsupported on: 'ios', 'maccatalyst', 'tvos'
                }
                catch (Exception)
                {
                    // Ignored
                }
                // A missing nonce cancels the pending request rather than leaving GetNonce
                // waiting. TrySet calls make a second delivery a harmless no-op.
                if (nonce is not null)
                {
                    Tcs?.TrySetResult(nonce);
                }
                else
                {
                    Tcs?.TrySetCanceled();
                }
            }
            return Task.FromResult(handled);
        }

        #endregion Public Methods

        #region Protected Methods

        protected SimpleAccountNonce? CreateSimpleAccountNonce(CardNonce? cardNonce)
        {
            SimpleAccountNonce? result = null;
            if (cardNonce is not null)
            {
                // Cards carry no name or email, so those are left empty. UserId joins card type
                // and last four digits, for example "Visa 1111", falling back to "Card" or
                // "Unknown" for a missing part.
                result = new()
                {
                    Nonce = cardNonce.String,
                    FirstName = string.Empty,
                    LastName = string.Empty,
                    EmailAddress = string.Empty,
                    UserId = $"{cardNonce?.CardType ?? "Card"} {cardNonce?.LastFour ?? "Unknown"}"
                };
            }
            return result;
        }

        #endregion Protected Methods
    }
}
