/*
 * Drives the pump activation screen, which runs one activation attempt when it initializes.
 * ViewType moves from Activity to Success or Failure, and the view chooses what to show from it.
 * For PayPal accounts it first fetches a payment token from MPay, stores the session ID and token
 * in shared state, and sends Braintree device data. Other account types go straight to activation
 * with whatever token is already in state. The three commands then navigate to Home, the
 * transaction result or cancellation, each throttled by the event limiter.
 */
using MvvmCross.Commands;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Resources;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Services.Common;
using Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.Cancellation;
using Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.Home;
using Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.TransactionResult;
using GarlaVik.Shared.Core.Interop;
using GarlaVik.Shared.Core.Services.Braintree;
using GarlaVik.Shared.Core.Protocol.MPay.V1.Services.MPay;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Services.Wallet;

namespace Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.Activation
{
    public class ActivationViewModel : TotalViewModelBase<ActivationViewCoordinatorType>
    {
        readonly IBraintreeService _braintreeService;
        readonly IMPayService _mpayService;

        /// <summary>
        /// Each read of these properties builds a new command instance around the handler.
        /// </summary>
        public IMvxCommand TryAgainCommand => new MvxAsyncCommand(TryAgain);

        public IMvxCommand ResultCommand => new MvxAsyncCommand(Result);

        public IMvxCommand CancelCommand => new MvxAsyncCommand(Cancel);

        public string SuccessMessage { get => _successMessage; set => SetProperty(ref _successMessage, value); }

        public string FailureMessage { get => _failureMessage; set => SetProperty(ref _failureMessage, value); }

        /// <summary>
        /// These defaults stay on screen unless the server sends a non-empty display message, which
        /// replaces the matching one.
        /// </summary>
        string _successMessage = "Success!";

        string _failureMessage = "Could not activate pump.";

        public string ActivityIndicatorMessage => "Activating pump...";

        public ActivationViewModel(ICommonServices commonServices, IBraintreeService braintreeService, IMPayService mpayService) : base(commonServices)
        {
            _braintreeService = braintreeService;
            _mpayService = mpayService;
        }

        public override void Prepare()
        {
            base.Prepare();
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            Title = AppResources.Total_Activation_Title;

            await ActivatePump();
        }

        private async Task ActivatePump()
        {
            // Shows the busy state while the calls run. The check at the end turns it into Failure
            // if nothing set Success.
            ViewType = ActivationViewCoordinatorType.Activity;

            bool readyToActivatePump = false;
            // readyToActivatePump gates the activation call. It is set at once for non-PayPal
            // accounts, and for PayPal only after both the token call and the device-info call
            // succeed.
            if (StateService.TotalAccountType == TotalAccountType.PayPal)
            {
                IAsyncApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetPaymentToken.GetPaymentTokenResponse> responseGetPaymentToken =
                    await _mpayService.GetPaymentToken(
                        SettingsService.GetInt("pref_bt_payment_registration_id"),
                        SettingsService.GetInt("pref_bt_default_payment_method_id")
                    );
                if (responseGetPaymentToken.Success)
                {
                    // Both values go into shared state before activation, because
                    // ActivateStorePump below reads StateService.Token rather than the response.
                    StateService.SessionID = responseGetPaymentToken.Payload.SessionID;
                    StateService.Token = responseGetPaymentToken.Payload.Token;

                    string deviceData = await _braintreeService.GetDeviceData();

                    IAsyncApiResponse responseBraintreeCustomerDeviceInfo = await _mpayService.BraintreeCustomerDeviceInfo(responseGetPaymentToken.Payload.Token, responseGetPaymentToken.Payload.SessionID, deviceData);
                    if (responseBraintreeCustomerDeviceInfo.Success)
                    {
                        readyToActivatePump = true;
                    }
                    else
                    {
                        await UserDialogsService.AlertAsync($"Message: {responseBraintreeCustomerDeviceInfo.ErrorMessage} ({responseBraintreeCustomerDeviceInfo.ErrorCode})", "Error Validating Device");
                    }
                }
                else
                {
                    await UserDialogsService.AlertAsync($"Message: {responseGetPaymentToken.ErrorMessage} ({responseGetPaymentToken.ErrorCode})", "Error Retrieving Token");
                    // Error code 2405 also forces a logout back to Home after the alert. Other
                    // token errors only alert and end as Failure.
                    if (responseGetPaymentToken.ErrorCode == 2405)
                    {
                        await this.ForceLogout<HomeViewModel>(_braintreeService, true);
                    }
                }
            }
            else
            {
                readyToActivatePump = true;
            }

            if (readyToActivatePump)
            {
                // The pump ID goes through Convert.ToInt32 before it is sent with the token, store
                // ID and authorization amount from state.
                IAsyncApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.ActivateStorePump.ActivateStorePumpResponse> responseActivateStorePump = await _mpayService.ActivateStorePump(StateService.Token, StateService.StoreID, Convert.ToInt32(StateService.PumpID), StateService.AuthorizationAmount);
                string? displayMessage = responseActivateStorePump?.Payload?.DisplayMessage;
                // Debug data is returned in the response.  Truncate this out
                if (!String.IsNullOrEmpty(displayMessage))
                {
                    // Keeps only the text before the first delimiter, so "Pump 3
                    // ready\n\r\n\rtrace" becomes "Pump 3 ready". A delimiter at index 0 is not
                    // cut, because the test is greater than zero.
                    int debugDelimiter = displayMessage.IndexOf("\n\r\n\r");
                    if (debugDelimiter > 0)
                    {
                        displayMessage = displayMessage.Substring(0, debugDelimiter);
                    }
                }
                if (responseActivateStorePump.Success)
                {
                    if (!String.IsNullOrEmpty(displayMessage))
                    {
                        SuccessMessage = displayMessage;
                    }
                    ViewType = ActivationViewCoordinatorType.Success;
                }
                else
                {
                    if (!String.IsNullOrEmpty(displayMessage))
                    {
                        FailureMessage = displayMessage;
                    }
                    await UserDialogsService.AlertAsync($"Message: {responseActivateStorePump.ErrorMessage} ({responseActivateStorePump.ErrorCode})", "Error Activating Pump");
                }

            }
            // Any path that did not reach Success, whether an alert-only failure or the forced
            // logout, is still at Activity here and becomes Failure.
            if (ViewType == ActivationViewCoordinatorType.Activity)
            {
                ViewType = ActivationViewCoordinatorType.Failure;
            }
        }

        public async Task TryAgain()
        {
            // Navigation happens only when the event limiter does not report this command name as
            // too soon, which guards against repeated taps.
            if (!EventLimiter.IsEventTooSoon(nameof(TryAgain)))
            {
                await NavigationService.Navigate<HomeViewModel>();
            }
        }

        public async Task Result()
        {
            if (!EventLimiter.IsEventTooSoon(nameof(Result)))
            {
                await NavigationService.Navigate<TransactionResultViewModel>();
            }
        }

        public async Task Cancel()
        {
            if (!EventLimiter.IsEventTooSoon(nameof(Cancel)))
            {
                await NavigationService.Navigate<CancellationViewModel>();
            }
        }
    }
}
