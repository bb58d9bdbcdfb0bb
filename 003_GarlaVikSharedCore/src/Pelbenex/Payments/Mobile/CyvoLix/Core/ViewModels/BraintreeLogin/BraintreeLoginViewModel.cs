/*
 * Handles PayPal login through Braintree and, on success, sets the resulting PayPal account as the
 * wallet's selected payment. Initialize starts the flow on a background task after a two-second
 * delay. Any exception from the flow is caught there, reported in an alert, and the screen is
 * closed. SetupPaymentProvider initializes Braintree with the platform view, requests a nonce,
 * registers the device, adds the payment method through MPay and stores the wallet account. Every
 * branch ends by closing the screen. OnSwitchCompletion forwards app-switch results to the
 * Braintree service.
 */
using MvvmCross.Commands;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Resources;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Services.AppConfiguration;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Services.Common;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Services.Wallet;
using GarlaVik.Shared.Core.Interop;
using GarlaVik.Shared.Core.Models;
using GarlaVik.Shared.Core.Models.Switching;
using GarlaVik.Shared.Core.Protocol.MPay.V1.Services.MPay;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Types;
using GarlaVik.Shared.Core.Services.Braintree;

namespace Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.BraintreeLogin
{
    public class BraintreeLoginViewModel : TotalViewModelBase<BraintreeLoginViewCoordinatorType>
    {
        const string ACTIVITY_INDICATOR_MESSAGE = "Communicating with PayPal.\nPlease wait...";

        protected IAppConfigurationService AppConfigurationService { get; }

        protected IBraintreeConfigurationService BraintreeConfigurationService { get; }

        protected IBraintreeService BraintreeService { get; }

        protected IMPayService MPayService { get; }

        /// <summary>
        /// Set through the bindable PlatformView property and handed to InitializeBraintree after
        /// the two-second delay.
        /// </summary>
        object _platformView;

        string _failureMessage = "Could not obtain results.";

        /// <summary>
        /// Starts with the PayPal waiting message and an empty status.
        /// </summary>
        Tuple<string, string> _activityIndicatorMessageAndStatus = new Tuple<string, string>(ACTIVITY_INDICATOR_MESSAGE, "");

        public IMvxCommand DoneCommand => new MvxAsyncCommand(DoneCommandHandler);

        public object PlatformView { get => _platformView; set => SetProperty(ref _platformView, value); }

        public string FailureMessage { get => _failureMessage; set => SetProperty(ref _failureMessage, value); }

        public Tuple<string, string> ActivityIndicatorMessageAndStatus { get => _activityIndicatorMessageAndStatus; set => SetProperty(ref _activityIndicatorMessageAndStatus, value); }

        public BraintreeLoginViewModel(
            IAppConfigurationService appConfigurationService,
            ICommonServices commonServices,
            IBraintreeConfigurationService braintreeConfigurationService,
            IBraintreeService braintreeService,
            IMPayService mpayService) : base(commonServices)
        {
            AppConfigurationService = appConfigurationService;
            BraintreeConfigurationService = braintreeConfigurationService;
            BraintreeService = braintreeService;
            MPayService = mpayService;
        }

        public override void Prepare()
        {
            base.Prepare();
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            Title = AppResources.Total_BraintreeLogin_Title;

            _ = Task.Run(async () =>
            {
                await Task.Delay(TimeSpan.FromSeconds(2));

                // The provider type is fixed to a PayPal account.
                BraintreePaymentMethodType paymentProvider = BraintreePaymentMethodType.PayPalAccount;

                try
                {
                    // On any exception the user sees the login error and the screen is closed here
                    // instead of at the end of SetupPaymentProvider.
                    await SetupPaymentProvider(paymentProvider);
                }
                catch (Exception)
                {
                    await UserDialogsService.AlertAsync("Unable to login.  Please try again later.", "Login Error");
                    await NavigationService.Close(this);
                }
            });
        }

        private async Task SetupPaymentProvider(BraintreePaymentMethodType braintreePaymentMethodType)
        {
            ViewType = BraintreeLoginViewCoordinatorType.Activity;

            if (await InitializeBraintree(BraintreeService, MPayService, PlatformView))
            {
                // Times only the nonce request; an elapsed 12.3456 s is recorded in the properties
                // below as "12.35 seconds".
                System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
                sw.Start();

                SimpleAccountNonce? braintreeResult = await BraintreeService.GetNonce(null);

                sw.Stop();
                double elapsedSeconds = sw.Elapsed.TotalSeconds;

                // Give time for the modal view to dismiss
                await Task.Delay(1000);
                Dictionary<string, string> analyticsProperties = new Dictionary<string, string>();
                if (braintreeResult != null)
                {
                    analyticsProperties.Add("Status", "Success");
                    analyticsProperties.Add("Nonce", braintreeResult.Nonce ?? "");
                    analyticsProperties.Add("FirstName", braintreeResult.FirstName ?? "");
                    analyticsProperties.Add("LastName", braintreeResult.LastName ?? "");
                    // The payment method type comes from Braintree configuration. Without it, no
                    // device registration or add happens and a "not set" alert is shown.
                    BraintreeAbstractPaymentMethodType? braintreeAbstractPaymentMethodType = BraintreeConfigurationService?.BraintreeAbstractPaymentMethodType;
                    if (braintreeAbstractPaymentMethodType != null)
                    {
                        // If device registration returns false, nothing is added and no alert is
                        // raised here, but the screen still closes.
                        if (await RegisterDevice(MPayService, RegistrationPaymentType.Braintree))
                        {
                            // Sends the PayPal details with the stored registration ID and payment
                            // method ID 1. The wallet account set below also uses ID 1 and the
                            // same registration ID, so the two must stay in step.
                            IAsyncApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.BraintreeAddPaymentMethod.BraintreeAddPaymentMethodResponse> responseBraintreeAddPaymentMethod =
                                await MPayService.BraintreeAddPaymentMethod(
                                    braintreeResult.FirstName,
                                    braintreeResult.LastName,
                                    braintreeResult.EmailAddress,
                                    braintreeResult.UserId,
                                    braintreeResult.Nonce,
                                    braintreeAbstractPaymentMethodType.Value,
                                    SettingsService.GetInt("pref_bt_payment_registration_id"),
                                    1);
                            // Only a successful add changes the wallet account. A failure just
                            // alerts with the server message and code.
                            if (responseBraintreeAddPaymentMethod.Success)
                            {
                                // If added, then Payment is selected

                                await TotalWalletService.SetAccount(new TotalAccount
                                {
                                    AccountType = TotalAccountType.PayPal,
                                    PaymentMethodId = 1,
                                    PaymentRegistrationId = SettingsService.GetInt("pref_bt_payment_registration_id")
                                });
                            }
                            else
                            {
                                await UserDialogsService.AlertAsync($"Message: {responseBraintreeAddPaymentMethod.ErrorMessage} ({responseBraintreeAddPaymentMethod.ErrorCode})", "Error Adding Payment");
                            }
                        }
                    }
                    else
                    {
                        await UserDialogsService.AlertAsync("Payment Method is not set.", "Error Adding Payment");
                    }

                }
                else
                {
                    // A null nonce result counts as a failed login.
                    analyticsProperties.Add("Status", "Failure");
                    await UserDialogsService.AlertAsync("Unable to login.  Please try again later.", "Login Error");
                }
                analyticsProperties.Add("Elapsed", $"{elapsedSeconds:0.00} seconds");
            }
            else
            {
                await UserDialogsService.AlertAsync("Failed to initialize Braintree for Login", "Error");
            }
            // Success and failure both close the screen here, so callers see the outcome only
            // through the wallet account.
            await NavigationService.Close(this);
        }

        public async Task DoneCommandHandler()
        {
            if (!EventLimiter.IsEventTooSoon(nameof(DoneCommandHandler)))
            {
                await NavigationService.Close(this);
            }
        }

        /// <summary>
        /// Returns whatever the Braintree service reports about handling the app-switch result.
        /// </summary>
        public async Task<bool> OnSwitchCompletion(IAppSwitchResult appSwitchResult)
        {
            bool handled = false;

            handled = await BraintreeService.OnSwitchCompletion(appSwitchResult);

            return handled;
        }
    }
}
