/*
 * Runs an ATH Movil purchase for the current authorization amount, then routes to pump activation
 * on success or back to Home otherwise. Initialize starts this work on a background task after a
 * two-second delay and returns before the payment finishes. AthPayment checks that the app is
 * installed and gets a payment token, storing the session values in shared state. It then calls
 * the purchase, serializes the payload and saves it through MPay; success needs both the purchase
 * and the save to succeed. OnResume lets the purchase manager process the return from ATH Movil,
 * then asks the service to cancel the purchase.
 */
using MvvmCross.Commands;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Resources;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Services.Common;
using Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.Activation;
using Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.Home;
using GarlaVik.Shared.Core.Interop;
using GarlaVik.Shared.Core.Protocol.MPay.V1.Services.MPay;
using Newtonsoft.Json;
using GarlaVik.Shared.Core.Services.AthMovil;
using ATHMovil.Purchase.Model;

namespace Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.AthPayment
{
    public class AthPaymentViewModel : TotalViewModelBase<AthPaymentViewCoordinatorType>
    {
        readonly string ACTIVITY_INDICATOR_MESSAGE = $"Communicating with {AppResources.Total_ATHMovil_Name}.\nPlease wait...";
        string _failureMessage = "Could not obtain results.";
        /// <summary>
        /// Pairs the activity indicator message with a status text; it starts as the waiting
        /// message with an empty status.
        /// </summary>
        Tuple<string, string> _activityIndicatorMessageAndStatus;

        protected IAthMovilService AthMovilService { get; set; }

        protected IMPayConfigurationService MPayConfigurationService { get; set; }

        protected IMPayService MPayService { get; }

        public IMvxCommand DoneCommand => new MvxAsyncCommand(DoneCommandHandler);

        public string FailureMessage { get => _failureMessage; set => SetProperty(ref _failureMessage, value); }

        public Tuple<string, string> ActivityIndicatorMessageAndStatus { get => _activityIndicatorMessageAndStatus; set => SetProperty(ref _activityIndicatorMessageAndStatus, value); }

        public AthPaymentViewModel(
            ICommonServices commonServices,
            IAthMovilService athMovilService,
            IMPayConfigurationService mpayConfigurationService,
            IMPayService mpayService) : base(commonServices)
        {
            AthMovilService = athMovilService;
            MPayConfigurationService = mpayConfigurationService;
            MPayService = mpayService;

            _activityIndicatorMessageAndStatus = new Tuple<string, string>(ACTIVITY_INDICATOR_MESSAGE, "");
        }

        public override void Prepare()
        {
            base.Prepare();
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            Title = AppResources.Total_ATHPayment_Title;

            // The task is discarded, so Initialize does not observe its outcome or any exception
            // thrown inside it.
            _ = Task.Run(async () =>
            {
                // Need to wait until Acitivity Indicator is visible
                await Task.Delay(TimeSpan.FromSeconds(2));

                var paymentResult = await AthPayment();
                // When a forced logout has already navigated, nothing more is done. Otherwise
                // success goes to activation, and every other outcome, including the app not being
                // installed, goes to Home.
                if (!paymentResult.navigationComplete)
                {
                    if (paymentResult.success)
                    {
                        await NavigationService.Navigate<ActivationViewModel>();
                    }
                    else
                    {
                        await NavigationService.Navigate<HomeViewModel>();
                    }
                }
            });
        }

        /// <summary>
        /// Being async void, this cannot be awaited by the caller, and the cancel call finishes
        /// after OnResume has returned.
        /// </summary>
        public async void OnResume()
        {
            // Check user responses after ATH Movil app closes.
            ATHMovil.Purchase.Model.Manager.PurchaseManager.OnResume();
            // Cancel purchase if user does not approve the ATH Movil payment
            await AthMovilService.CancelAthPurchase();
        }

        protected async Task<(bool success, bool navigationComplete)> AthPayment()
        {
            bool success = false;
            bool navigationComplete = false;
            ViewType = AthPaymentViewCoordinatorType.Activity;

            // When the app is not installed nothing else runs, and this method returns (false,
            // false) without an alert.
            bool installed = await IsAthAppInstalled(AthMovilService);

            if (installed)
            {
                // The shared helper's result carries Success, ForcedLogout and the session values
                // copied into state below.
                var paymentTokenResult = await GetPaymentTokenWithInactiveHandler(null, MPayService, TotalWalletService);
                if (paymentTokenResult?.Success ?? false)
                {

                    StateService.SessionID = paymentTokenResult.SessionID;
                    StateService.Token = paymentTokenResult.Token;
                    StateService.MobileAuthSessionID = paymentTokenResult.MobileAuthSessionID;

                    // A null amount becomes 0, and a missing store location or payment account ID
                    // gives an empty merchant key.
                    decimal purchaseAmount = StateService?.AuthorizationAmount ?? 0.0m;
                    string merchantPublicKey = StateService?.StoreLocation?.PaymentAccountID ?? "";

                    // Metadata1 carries the mobile-auth session ID, or an empty string when it is
                    // null. Metadata2 joins the merchant ID and store ID with a comma.
                    IAsyncApiResponse<PurchaseResponse> resultAthPurchase = await AthMovilService.AthPurchase(purchaseAmount, CreateMetadata1(StateService?.MobileAuthSessionID), CreateMetadata2(MPayConfigurationService?.GetMerchantId(), StateService?.StoreID), merchantPublicKey);

                    await Task.Delay(TimeSpan.FromMilliseconds(1000));

                    string? purchaseResponse = null;
                    if (resultAthPurchase?.Payload != null)
                    {
                        // The save runs whenever the purchase returned a payload, even if the
                        // purchase itself reported failure.
                        purchaseResponse = JsonConvert.SerializeObject(resultAthPurchase.Payload);
                    }

                    IAsyncApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.ATHSavePaymentResponse.ATHSavePaymentResponseResponse>? resultATHSavePaymentResponse = null;
                    if (!String.IsNullOrEmpty(purchaseResponse))
                    {
                        resultATHSavePaymentResponse = await MPayService.ATHSavePaymentResponse(purchaseResponse);
                    }

                    // Each failure alert names its origin, using the ATH text for a failed or null
                    // purchase and the MPay text for a failed save. A missing code shows -1 and a
                    // missing message shows the general error text.
                    if (resultAthPurchase != null && resultAthPurchase.Success)
                    {
                        if (resultATHSavePaymentResponse != null && resultATHSavePaymentResponse.Success && resultATHSavePaymentResponse.Payload != null)
                        {
                            success = true;
                        }
                        else
                        {
                            await UserDialogsService.AlertAsync(String.Format(AppResources.Total_ATHPayment_Alert_PaymentError_Message, String.Format(AppResources.Total_ATHPayment_Alert_PaymentError_Detail_OriginMpay, resultATHSavePaymentResponse?.ErrorMessage ?? AppResources.Total_ATHPayment_Alert_PaymentError_Detail_GeneralError), resultATHSavePaymentResponse?.ErrorCode ?? -1), AppResources.Total_ATHMovil_Name);
                        }
                    }
                    else
                    {
                        await UserDialogsService.AlertAsync(String.Format(AppResources.Total_ATHPayment_Alert_PaymentError_Message, String.Format(AppResources.Total_ATHPayment_Alert_PaymentError_Detail_OriginATH, resultAthPurchase?.ErrorMessage ?? AppResources.Total_ATHPayment_Alert_PaymentError_Detail_GeneralError), resultAthPurchase?.ErrorCode ?? -1), AppResources.Total_ATHMovil_Name);
                    }
                }
                else if (paymentTokenResult?.ForcedLogout ?? false)
                {
                    // This will be handled upstream.
                    navigationComplete = true;
                }
                else
                {
                    // Token failure without a forced logout alerts with the no-token detail and
                    // code -1.
                    await UserDialogsService.AlertAsync(String.Format(AppResources.Total_ATHPayment_Alert_PaymentError_Message, String.Format(AppResources.Total_ATHPayment_Alert_PaymentError_Detail_OriginMpay, AppResources.Total_ATHPayment_Alert_PaymentError_Detail_NoToken), -1), AppResources.Total_ATHMovil_Name);
                }
            }

            return (success, navigationComplete);
        }

        /// <summary>
        /// Returns the ID unchanged, or an empty string when it is null.
        /// </summary>
        private String CreateMetadata1(String? mobileAuthSessionID)
        {
            String metadata1 = String.Empty;
            if (mobileAuthSessionID != null)
            {
                metadata1 = mobileAuthSessionID;
            }
            return metadata1;
        }

        /// <summary>
        /// Plain concatenation, so merchant "M1" and store "42" give "M1,42". A null part becomes
        /// empty: null and "42" give ",42".
        /// </summary>
        private String CreateMetadata2(String merchantID, String storeID)
        {
            String metadata2 = merchantID + "," + storeID;
            return metadata2;
        }

        public async Task DoneCommandHandler()
        {
            if (!EventLimiter.IsEventTooSoon(nameof(DoneCommandHandler)))
            {
                // Closes this screen rather than navigating to another one.
                await NavigationService.Close(this);
            }
        }
    }
}
