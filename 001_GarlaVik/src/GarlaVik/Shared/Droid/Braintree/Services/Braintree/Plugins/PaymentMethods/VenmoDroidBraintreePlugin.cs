/*
 * Gets a Venmo account nonce by switching to the Venmo app. GetNonce first checks that the app can
 * be switched to, then checks that the Braintree configuration enables Venmo. Only after both
 * checks does it start tokenization, which launches Venmo and waits on TcsStep1.
 * OnSwitchCompletion completes TcsStep1 with activity results that carry request code 13488.
 * GetNonce passes that result code and intent to VenmoClient.OnActivityResult, whose callback
 * supplies the VenmoAccountNonce. Installed and Enabled flags on the result let callers tell a
 * missing app, a disabled configuration and a completed attempt apart. Each method creates its own
 * VenmoClient and disposes it in a finally block.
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
    internal sealed class VenmoDroidBraintreePlugin : DroidBraintreePluginBase
    {
        #region Public Constructors

        public VenmoDroidBraintreePlugin() : base(BraintreeAbstractPaymentMethodType.Venmo)
        {
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Shared between GetNonce and OnSwitchCompletion, and excluded from JSON serialization.
        /// </summary>
        [JsonIgnore]
        public TaskCompletionSource<IBraintreeCallbackResult<IDroidActivitySwitchResult>>? TcsStep1 { get; set; }

        #endregion Public Properties

        #region Public Methods

        public override async Task<SimpleAccountNonce?> GetNonce(IDroidBraintreePluginContext braintreeContext,
            CancellationTokenSource cancellationTokenSource)
        {
            // Stays null only when an exception is swallowed or step one yields no payload. Every
            // other branch returns an object with flags.
            SimpleAccountNonce? result = null;
            VenmoClient? venmoClient = null;
            try
            {
                // The install check runs first, so on a phone without Venmo the configuration is
                // never fetched.
                if (await IsNativeAppInstalled(braintreeContext))
                {
                    if (await IsEnabled(braintreeContext))
                    {
                        venmoClient = new VenmoClient(braintreeContext.BraintreeClient);
                        // A multi-use request that is not vaulted.
                        VenmoRequest request = new(IVenmoPaymentMethodUsage.MultiUse)
                        {
                            ShouldVault = false
                        };

                        // Replaced on each call, so only the latest request receives the activity
                        // result.
                        TcsStep1 = new TaskCompletionSource<IBraintreeCallbackResult<IDroidActivitySwitchResult>>();
                        var completionHandler = new AsyncThreeWayCompletion<IBraintreeCallbackResult<IDroidActivitySwitchResult>>
                        {
                            CancellationTokenSource = cancellationTokenSource,
                            TaskCompletionSource = TcsStep1
                        };
                        VenmoTokenizeAccountCallback<IDroidActivitySwitchResult> venmoAccountCallback = new(TcsStep1);
                        venmoClient.TokenizeVenmoAccount(braintreeContext.AppCompatActivity, request, venmoAccountCallback);
                        var results = await completionHandler.WaitForCompletion();
                        // A null result or a non-activity payload skips step two and leaves result
                        // null, with no flags set.
                        if (results is not null && results.Payload is IDroidActivitySwitchResult payload)
                        {
                            TaskCompletionSource<IBraintreeCallbackResult<VenmoAccountNonce>> tcsStep2 = new();
                            // The Android result code enum is cast to int for the Braintree call.
                            venmoClient.OnActivityResult(braintreeContext.AppCompatActivity, (int)payload.AndroidResultCode, payload.AndroidIntent, new VenmoOnActivityResultCallback(tcsStep2));
                            var resultsStep2 = await tcsStep2.Task;
                            // If no nonce comes back, for example because the user cancelled
                            // inside Venmo, an empty nonce is still returned. It has
                            // Installed=true and Enabled=true but no Nonce, so callers must check
                            // Nonce itself.
                            result = CreateSimpleAccountNonce(resultsStep2?.Payload) ?? new SimpleAccountNonce();
                            result.Installed = true;
                            result.Enabled = true;
                        }
                    }
                    else
                    {
                        // Not Enabled in this LOB configuration
                        result = new SimpleAccountNonce() { Installed = true, Enabled = false };
                    }
                }
                else
                {
                    // Not Enabled/Installed on this phone
                    result = new SimpleAccountNonce() { Installed = false, Enabled = false };
                }
            }
            catch (Exception)
            {
                // Ignored
            }
            finally
            {
                venmoClient?.Dispose();
                venmoClient = null;
            }
            return result;
        }

        public override Task<bool> IsNativeAppRequired()
        {
            // Always true, which signals callers to use IsNativeAppInstalled and
            // ShowNativeAppInAppStore.
            return Task.FromResult(true);
        }

        /// <summary>
        /// Runs synchronously and returns a completed task. Any exception yields false.
        /// </summary>
        public override Task<bool> IsNativeAppInstalled(IDroidBraintreePluginContext braintreeContext)
        {
            bool installed = false;
            VenmoClient? venmoClient = null;
            try
            {
                venmoClient = new VenmoClient(braintreeContext.BraintreeClient);
                if (venmoClient is not null)
                {
                    installed = venmoClient.IsVenmoAppSwitchAvailable(braintreeContext.AppCompatActivity);
                }
            }
            catch (Exception)
            {
                // Ignored
            }
            finally
            {
                venmoClient?.Dispose();
                venmoClient = null;
            }
            return Task.FromResult(installed);
        }

        /// <summary>
        /// Reports true once the Play Store call returns without throwing. It does not confirm that
        /// the store actually opened.
        /// </summary>
        public override Task<bool> ShowNativeAppInAppStore(IDroidBraintreePluginContext braintreeContext)
        {
            bool showed = false;
            VenmoClient? venmoClient = null;
            try
            {
                venmoClient = new VenmoClient(braintreeContext.BraintreeClient);
                if (venmoClient is not null)
                {
                    venmoClient.ShowVenmoInGooglePlayStore(braintreeContext.AppCompatActivity);
                    showed = true;
                }
            }
            catch (Exception)
            {
                // Ignored
            }
            finally
            {
                venmoClient?.Dispose();
                venmoClient = null;
            }
            return Task.FromResult(showed);
        }

        public override Task<bool> IsDeviceDataRequired()
        {
            return Task.FromResult(true);
        }

        public override async Task<string?> GetDeviceData(IDroidBraintreePluginContext braintreeContext)
        {
            return await CollectPayPalDeviceData(braintreeContext);
        }

        /// <summary>
        /// Fetches the Braintree configuration through a callback-backed task. A missing payload or
        /// any exception yields false.
        /// </summary>
        private async Task<bool> IsEnabled(IDroidBraintreePluginContext braintreeContext)
        {
            bool enabled = false;
            try
            {
                var tcs = new TaskCompletionSource<IBraintreeCallbackResult<Configuration>>();
                ConfigurationCallback configurationCallback = new(tcs);
                braintreeContext.BraintreeClient.GetConfiguration(configurationCallback);
                var results = await tcs.Task;
                if (results?.Payload is not null)
                {
                    enabled = results?.Payload.IsVenmoEnabled ?? false;
                }
            }
            catch (Exception)
            {
                // Ignored
            }
            return enabled;
        }

        public override Task<bool> OnSwitchCompletion(IAppSwitchResult appSwitchResult)
        {
            bool handled = false;
            try
            {
                // Only activity results with request code 13488 are claimed. Others return false
                // for other handlers.
                if (appSwitchResult is IDroidActivitySwitchResult activityResults &&
                    activityResults.AndroidRequestCode == 13488)
                {
                    TcsStep1?.TrySetResult(new BraintreeCallbackResult<IDroidActivitySwitchResult>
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

        protected SimpleAccountNonce? CreateSimpleAccountNonce(VenmoAccountNonce? venmoAccountNonce)
        {
            SimpleAccountNonce? result = null;
            if (venmoAccountNonce is not null)
            {
                // UserId takes the Venmo username, unlike the empty value used for PayPal and the
                // "type last-four" value used for cards.
                result = new()
                {
                    Nonce = venmoAccountNonce.String,
                    FirstName = venmoAccountNonce.FirstName,
                    LastName = venmoAccountNonce.LastName,
                    EmailAddress = venmoAccountNonce.Email,
                    UserId = venmoAccountNonce.Username
                };
            }
            return result;
        }

        #endregion Protected Methods
    }
}
