/*
 * Cancels the card transaction on the current pump as soon as the screen initializes. It uses the
 * session ID, token, store and pump from shared state, which the activation and payment screens
 * fill in. The outcome is reported as Success or Failure through ViewType, and the Done command
 * returns to Home.
 */
using MvvmCross.Commands;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Resources;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Services.Common;
using GarlaVik.Shared.Core.Interop;
using GarlaVik.Shared.Core.Protocol.MPay.V1.Services.MPay;
using Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.Home;

namespace Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.Cancellation
{
    public class CancellationViewModel : TotalViewModelBase<CancellationViewCoordinatorType>
    {
        readonly IMPayService _mpayService;

        public IMvxCommand DoneCommand => new MvxAsyncCommand(Done);

        public string SuccessMessage { get => _successMessage; set => SetProperty(ref _successMessage, value); }

        public string FailureMessage { get => _failureMessage; set => SetProperty(ref _failureMessage, value); }

        /// <summary>
        /// Replaced by the server payload on success when that payload is non-empty.
        /// </summary>
        string _successMessage = "Success!";

        string _failureMessage = "Could not cancel pump.";

        public string ActivityIndicatorMessage => "Cancelling pump...";

        public CancellationViewModel(ICommonServices commonServices, IMPayService mpayService) : base(commonServices)
        {
            _mpayService = mpayService;
        }

        public override void Prepare()
        {
            base.Prepare();
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            Title = AppResources.Total_Cancellation_Title;

            await CancelPump();
        }

        private async Task CancelPump()
        {
            ViewType = CancellationViewCoordinatorType.Activity;

            // The pump ID goes through Convert.ToInt32, the same as in activation.
            IAsyncApiResponse<string> responseCancelCardTransaction = await _mpayService.CancelCardTransaction(StateService.SessionID, StateService.Token, StateService.StoreID, Convert.ToInt32(StateService.PumpID));

            if (responseCancelCardTransaction.Success)
            {
                if (!String.IsNullOrEmpty(responseCancelCardTransaction.Payload))
                {
                    SuccessMessage = responseCancelCardTransaction.Payload;
                }
                ViewType = CancellationViewCoordinatorType.Success;
            }
            // A failed call shows no alert and leaves ViewType at Activity, so it becomes Failure
            // here and the default failure message stays.
            if (ViewType == CancellationViewCoordinatorType.Activity)
            {
                ViewType = CancellationViewCoordinatorType.Failure;
            }
        }

        public async Task Done()
        {
            if (!EventLimiter.IsEventTooSoon(nameof(Done)))
            {
                await NavigationService.Navigate<HomeViewModel>();
            }
        }
    }
}
