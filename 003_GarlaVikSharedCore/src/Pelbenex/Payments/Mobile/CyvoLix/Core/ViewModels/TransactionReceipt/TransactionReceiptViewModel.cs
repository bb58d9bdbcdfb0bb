/*
 * Shows the receipt for the transaction identified by the receipt session ID and token in
 * StateService. Initialize sets the title and loads the receipt once. The view switches from
 * Activity to Success when receipt text arrives, or to Failure with FailureMessage otherwise, and
 * Done returns to the home screen.
 */
using System;
using System.Threading.Tasks;
using MvvmCross.Commands;
using GarlaVik.Shared.Core.Interop;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Resources;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Services.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V1.Services.MPay;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;
using Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.Home;

namespace Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.TransactionReceipt
{
	public class TransactionReceiptViewModel : TotalViewModelBase<TransactionReceiptViewCoordinatorType>
	{
		private readonly IMPayService _mpayService;

		/// <summary>
		/// Default text shown on failure when the server gives no error message.
		/// </summary>
		private string? _failureMessage = "Could not retrieve receipt.";
		public string? FailureMessage
		{
			get { return _failureMessage; }
			set { SetProperty(ref _failureMessage, value); }
		}
		public string ActivityIndicatorMessage => "Retrieving receipt...";

		private bool _isWideReceipt;
		public bool IsWideReceipt
		{
			get { return _isWideReceipt; }
			set { SetProperty(ref _isWideReceipt, value); }
		}

		private string? _receiptText;
		public string? ReceiptText
		{
			get { return _receiptText; }
			set { SetProperty(ref _receiptText, value); }
		}

		public IMvxCommand DoneCommand => new MvxAsyncCommand(Done);

		public TransactionReceiptViewModel(ICommonServices commonServices, IMPayService mpayService) : base(commonServices)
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

			Title = AppResources.Total_TransactionReceipt_Title;

			// Get receipt
			await GetReceipt();
		}

		public async Task GetReceipt()
		{
			// Activity serves as a marker: any path below that does not reach Success leaves it in
			// place, and the final check turns it into Failure.
			ViewType = TransactionReceiptViewCoordinatorType.Activity;

			IAsyncApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models.TransactionReceipt?> responseGetTransactionReceipt = await _mpayService.GetTransactionReceipt(StateService.ReceiptSessionID, StateService.ReceiptToken);
			if (responseGetTransactionReceipt.Success)
			{
				// Whether the receipt is wide comes from StateService, not from the response.
				IsWideReceipt = StateService.ReceiptIsWide;
				ReceiptText = responseGetTransactionReceipt?.Payload?.Receipt;

				if (!string.IsNullOrEmpty(ReceiptText))
				{
					ViewType = TransactionReceiptViewCoordinatorType.Success;
				}
				else
				{
					// A successful call with empty receipt text still ends as a failure.
					FailureMessage = "Error: Receipt not available. Please try again later.";
				}
			}
			else
			{
				if (!string.IsNullOrEmpty(responseGetTransactionReceipt?.ErrorMessage))
				{
					FailureMessage = "Error: " + responseGetTransactionReceipt.ErrorMessage;
				}
			}

			if (ViewType == TransactionReceiptViewCoordinatorType.Activity)
			{
				ViewType = TransactionReceiptViewCoordinatorType.Failure;
			}
		}

		public async Task Done()
		{
			// Taps that EventLimiter reports as too soon are ignored, so navigation is not
			// requested twice.
			if (!EventLimiter.IsEventTooSoon(nameof(Done)))
			{
				await NavigationService.Navigate<HomeViewModel>();
			}
		}
	}
}
