/*
 * Loads the account's recent transactions and lets the user open a receipt for one of them.
 * GetHistory runs from Initialize. When StateService lacks a session and token, it first obtains
 * them and stores them there for later calls. It then requests the transaction report and drives
 * ViewType from Activity to Success or Failure. Choosing a transaction writes its receipt session,
 * token and width flag into StateService before navigating to the receipt screen, and Done goes to
 * the home screen.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;


using MvvmCross.Commands;
using MvvmCross.ViewModels;

using Pelbenex.Payments.Mobile.CyvoLix.Core.Resources;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Services.Common;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Services.Wallet;
using Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.Home;

using GarlaVik.Shared.Core.Extensions;
using GarlaVik.Shared.Core.Protocol.MPay.V1.Services.MPay;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Types;
using GarlaVik.Shared.Core.Services.Settings;
using GarlaVik.Shared.Core.ViewCoordination;

namespace Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.TransactionHistory
{
    /// <summary>
    /// Shows the transaction history.
    /// </summary>
    public class TransactionHistoryViewModel : TotalViewModelBase<TransactionHistoryViewCoordinatorType>
    {
        #region fields
        /// <summary>
        /// Kept as one instance, which GetHistory clears and refills in place so that bound lists
        /// see the changes.
        /// </summary>
        private MvxObservableCollection<TransactionResultEx> _historyData = new MvxObservableCollection<TransactionResultEx>();
        /// <summary>
        /// Default text kept when the report call fails without an error message.
        /// </summary>
        private string _failureMessage = "Could not retrieve history.";
        private readonly IMPayService _mpayService;
        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="TransactionHistoryViewModel" /> class.
        /// </summary>
        /// <param name="commonServices">common services</param>
        /// <param name="mpayService">MPay service</param>
        public TransactionHistoryViewModel(ICommonServices commonServices, IMPayService mpayService) : base(commonServices)
        {
            _mpayService = mpayService;

            // Decided once at construction from the state at that time: back navigation is allowed
            // only when no session or token is stored yet. Fetching a token later in GetHistory
            // does not change it.
            if (NeedToRetrievePaymentToken())
            {
                IsBackNavigationAllowed = true;
            }
            else
            {
                IsBackNavigationAllowed = false;
            }
        }
        
        /// <inheritdoc />
        public override void Prepare()
        {
            base.Prepare();
        }
        
        /// <inheritdoc />
        public override async Task Initialize()
        {
            await base.Initialize();

            Title = AppResources.Total_TransactionHistory_Title;

            await GetHistory();
        }
        
        /// <summary>
        /// Gets the collection of history data.
        /// </summary>
        public MvxObservableCollection<TransactionResultEx> HistoryData
        {
            get
            {
                return _historyData;
            }
        }
        
        /// <summary>
        /// Gets and sets the failure message.
        /// </summary>
        public string FailureMessage
        {
            get
            {
                return _failureMessage;
            }
            set
            {
                SetProperty(ref _failureMessage, value);
            }
        }
        
        /// <summary>
        /// Gets the activity indicator message.
        /// </summary>
        public string ActivityIndicatorMessage
        {
            get
            {
                return $"Retrieving history...";
            }
        }

        /// <summary>
        /// Bool used to enable or disable Back navigation
        /// </summary>
        public bool IsBackNavigationAllowed { get; set; }

        /// <summary>
        /// Confirms if token is empty for payment (to unblock back navigation)
        /// </summary>
        public bool NeedToRetrievePaymentToken()
        {
            // A session ID of zero or below, or an empty token, counts as missing. For example,
            // SessionID 0 with any token returns true.
            return StateService.SessionID <= 0 || string.IsNullOrEmpty(StateService.Token);
        }

        public async Task GetHistory()
        {
            ViewType = TransactionHistoryViewCoordinatorType.Activity;

            // The two stored integer settings supply the registration and payment method IDs for
            // the token request.
            if (NeedToRetrievePaymentToken())
            {
                // Retrieve token, session.
                var responseGetPaymentToken = await _mpayService.GetPaymentToken(
                    SettingsService.GetInt("pref_bt_payment_registration_id"),
                    SettingsService.GetInt("pref_bt_default_payment_method_id"));

                // Only a successful reply updates StateService. Otherwise the report request below
                // goes ahead with whatever session and token are already stored.
                if (responseGetPaymentToken.Success)
                {
                    StateService.SessionID = responseGetPaymentToken.Payload.SessionID;
                    StateService.Token = responseGetPaymentToken.Payload.Token;
                }
            }

            string emailAddress = "";

            var responseGetTransactionReport = await _mpayService.GetTransactionReportEx(StateService.SessionID, StateService.Token, emailAddress , 15);

            // Success with at least one row fills HistoryData and sets Success. Success with a
            // null or empty payload only sets the no-history message.
            if (responseGetTransactionReport.Success)
            {
                HistoryData.Clear();
                if ((responseGetTransactionReport.Payload != null) && (responseGetTransactionReport.Payload.Count > 0))
                {
                    
                        HistoryData.AddRange(responseGetTransactionReport.Payload);
                        ViewType = TransactionHistoryViewCoordinatorType.Success;
                    
                }
                else
                {
                    FailureMessage = "No history for this account.";
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(responseGetTransactionReport?.ErrorMessage))
                {
                    FailureMessage = $"Error: {responseGetTransactionReport.ErrorMessage}";
                }
            }

            // Every outcome that did not reach Success, including an empty report or a failed
            // call, ends as Failure here.
            if (ViewType == TransactionHistoryViewCoordinatorType.Activity)
            {
                ViewType = TransactionHistoryViewCoordinatorType.Failure;
            }
        }

        /// <summary>
        /// Gets the done command.
        /// </summary>
        public IMvxCommand DoneCommand
        {
            get
            {
                return new MvxAsyncCommand(Done);
            }
        }

        public async Task Done()
        {
            if (!EventLimiter.IsEventTooSoon())
            {
                // Navigates to the home screen instead of closing this view model.
                await this.NavigationService.Navigate<HomeViewModel>();
            }
        }

        /// <summary>
        /// Gets the transaction selected command.
        /// </summary>
        public IMvxCommand<TransactionResultEx> TransactionSelectedCommand
        {
            get
            {
                return new MvxAsyncCommand<TransactionResultEx>((transactionResult) => TransactionSelected(transactionResult));
            }
        }

        public async Task TransactionSelected(TransactionResultEx transactionResult)
        {
            if (!EventLimiter.IsEventTooSoon())
            {
                // A null item returns early after the alert, so GetPOSType is never called on
                // null.
                if (transactionResult == null)
                {
                    await this.UserDialogsService.AlertAsync("Receipt not available for this transaction.", "Receipt");
                    return;
                }
                // Receipts open only for transactions whose POS type reports receipt support. All
                // others get the same alert as a null item.
                if (!transactionResult.GetPOSType().IsReceiptSupported())
                {
                    await this.UserDialogsService.AlertAsync($"Receipt not available for this transaction.", "Receipt");
                }
                else
                {
                    // Receipt session and token are stored in their own StateService fields, so
                    // the current payment session and token stay unchanged.
                    StateService.ReceiptSessionID = transactionResult.SessionID;
                    StateService.ReceiptToken = transactionResult.Token;
                    // The wide receipt flag is true only for transactions whose status is
                    // InsideStoreTransactionComplete.
                    StateService.ReceiptIsWide = transactionResult.TransactionStatus == eTransactionStatusType.InsideStoreTransactionComplete;
                    await this.NavigationService.Navigate<TransactionReceipt.TransactionReceiptViewModel>();
                }
            }
        }
    }
}
