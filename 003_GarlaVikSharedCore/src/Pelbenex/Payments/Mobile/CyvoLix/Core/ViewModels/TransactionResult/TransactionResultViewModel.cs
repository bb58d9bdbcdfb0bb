/*
 * Polls the server for the outcome of the transaction held in StateService and shows it as Success
 * or Failure. GetResults reads the poll interval and overall timeout from settings and passes them
 * to GetTransactionResultEx. A callback updates the attempt counter so the activity indicator
 * shows progress. Initialize runs the poll once and TryAgain reruns it, while Cancel, Done and
 * History navigate away.
 */
using System;
using System.Threading.Tasks;
using MvvmCross.Commands;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Resources;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Services.Common;
using Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.Home;
using Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.TransactionHistory;
using GarlaVik.Shared.Core.Interop;
using GarlaVik.Shared.Core.Protocol.MPay.V1.Services.MPay;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetTransactionResultEx;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Types;

namespace Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.TransactionResult
{
	public class TransactionResultViewModel : TotalViewModelBase<TransactionResultViewCoordinatorType>
	{
		private const string ACTIVITY_INDICATOR_MESSAGE = "Retrieving result...";

		private readonly IMPayService _mpayService;

		private TransactionResultEx? _successTransactionResult;
		public TransactionResultEx? SuccessTransactionResult
		{
			get { return _successTransactionResult; }
			set { SetProperty(ref _successTransactionResult, value); }
		}

		/// <summary>
		/// Setting this also rebuilds ActivityIndicatorMessageAndStatus: 0 clears the status line
		/// and 3 shows "Attempts: 3". Negative values are ignored and change nothing.
		/// </summary>
		private int _resultAttempts;
		protected int ResultAttempts
		{
			get { return _resultAttempts; }
			set
			{
				if (value >= 0)
				{
					_resultAttempts = value;

					if (_resultAttempts == 0)
					{
						ActivityIndicatorMessageAndStatus = new Tuple<string, string>(ACTIVITY_INDICATOR_MESSAGE, "");
					}
					else
					{
						ActivityIndicatorMessageAndStatus = new Tuple<string, string>(ACTIVITY_INDICATOR_MESSAGE, $"Attempts: {value}");
					}
				}
			}
		}

		private string? _failureMessage = "Could not obtain results.";
		public string? FailureMessage
		{
			get { return _failureMessage; }
			set { SetProperty(ref _failureMessage, value); }
		}

		/// <summary>
		/// Item1 is the indicator message and Item2 is the status line beneath it.
		/// </summary>
		private Tuple<string, string> _activityIndicatorMessageAndStatus = new Tuple<string, string>("Retrieving result...", "");
		public Tuple<string, string> ActivityIndicatorMessageAndStatus
		{
			get { return _activityIndicatorMessageAndStatus; }
			set { SetProperty(ref _activityIndicatorMessageAndStatus, value); }
		}

		public IMvxCommand TryAgainCommand => new MvxAsyncCommand(TryAgain);
		public IMvxCommand CancelCommand => new MvxAsyncCommand(Cancel);
		public IMvxCommand DoneCommand => new MvxAsyncCommand(Done);
		public IMvxCommand HistoryCommand => new MvxAsyncCommand(History);

		public TransactionResultViewModel(ICommonServices commonServices, IMPayService mpayService) : base(commonServices)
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

			Title = AppResources.Total_TransactionResult_Title;

			// Get results
			await GetResults();
		}

		protected async Task GetResults()
		{
			// Resetting to 0 clears the attempt text from a previous run, which matters when
			// TryAgain calls this again.
			ResultAttempts = 0;

			ViewType = TransactionResultViewCoordinatorType.Activity;

			int intervalSeconds = SettingsService.GetInt("pref_txresult_interval");
			int overallMinutes = SettingsService.GetInt("pref_txresult_timeout");

			// Both settings are clamped to 0..5, in seconds for the interval and minutes for the
			// timeout. A stored 12 becomes 5 and a stored -3 becomes 0.
			intervalSeconds = Math.Min(Math.Max(intervalSeconds, 0), 5);
			overallMinutes = Math.Min(Math.Max(overallMinutes, 0), 5);

			// The service invokes this with an attempt number, which drives the on-screen counter
			// through ResultAttempts.
			Action<int> attemptFailedCallback = (int attemptNumber) =>
			{
				ResultAttempts = attemptNumber;
			};

			IAsyncApiResponse<GetTransactionResultExResponse?> responseGetTransactionResultEx =
				await _mpayService.GetTransactionResultEx(StateService.SessionID, StateService.Token, true,
				TimeSpan.FromSeconds(intervalSeconds), TimeSpan.FromMinutes(overallMinutes), attemptFailedCallback);

			bool inProgress = false;

			// A transaction still reported as InProgress is not treated as finished, even when the
			// call succeeded.
			if (responseGetTransactionResultEx.Payload != null)
			{
				TransactionResultEx? txResult = responseGetTransactionResultEx?.Payload?.TransactionResult;
				if (txResult != null)
				{
					inProgress = txResult.TransactionStatus == eTransactionStatusType.InProgress;
				}
			}

			// There are three outcomes. A successful, finished transaction shows the result; a
			// successful call that is still in progress asks the user to retry; any unsuccessful
			// response shows the server's error message.
			if (!inProgress && responseGetTransactionResultEx.Success)
			{
				SuccessTransactionResult = responseGetTransactionResultEx.Payload.TransactionResult;
				ViewType = TransactionResultViewCoordinatorType.Success;
			}
			else if (inProgress && responseGetTransactionResultEx.Success)
			{
				FailureMessage = "In progress. Please try again.";
				ViewType = TransactionResultViewCoordinatorType.Failure;
			}
			else
			{
				FailureMessage = "Error: " + responseGetTransactionResultEx.ErrorMessage;
				ViewType = TransactionResultViewCoordinatorType.Failure;
			}
		}

		public async Task TryAgain()
		{
			// Taps that EventLimiter reports as too soon are ignored, so a double tap does not
			// start a second poll.
			if (!EventLimiter.IsEventTooSoon(nameof(TryAgain)))
			{
				await GetResults();
			}
		}

		public async Task Cancel()
		{
			if (!EventLimiter.IsEventTooSoon(nameof(Cancel)))
			{
				await NavigationService.Navigate<HomeViewModel>();
			}
		}

		public async Task Done()
		{
			if (!EventLimiter.IsEventTooSoon(nameof(Done)))
			{
				await NavigationService.Navigate<HomeViewModel>();
			}
		}

		public async Task History()
		{
			if (!EventLimiter.IsEventTooSoon(nameof(History)))
			{
				await NavigationService.Navigate<TransactionHistoryViewModel>();
			}
		}
	}
}
