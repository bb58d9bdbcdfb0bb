/*
 * Collects a store number, a pump number and, when preset amounts exist, an authorization amount,
 * then confirms them with the payment service before moving on to verification. Initialize
 * prefills the store from the geolocated store code in StateService, and it turns on the amount
 * requirement when StateService holds any authorization amounts. Setting StoreID keeps StoreName
 * in step with the geolocated store, and both authorization setters refresh AuthorizationSummary.
 * ConfirmCommandHandler checks the inputs and calls GetStoreAddress. Only on a successful reply
 * with a payload does it copy the values into StateService and navigate.
 */
using System;
using System.Threading.Tasks;

using MvvmCross.Commands;

using Pelbenex.Payments.Mobile.CyvoLix.Core.Resources;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Services.Common;

using GarlaVik.Shared.Core.Extensions;
using GarlaVik.Shared.Core.Protocol.MPay.V1.Services.MPay;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;
using GarlaVik.Shared.Core.Services.BarcodeScanner;
using GarlaVik.Shared.Core.Services.UserDialogs;
using GarlaVik.Shared.Core.ViewCoordination;

namespace Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.Location
{
    public class LocationViewModel : TotalViewModelBase<NoCoordinatedViewType>
    {
        private readonly IBarcodeScannerService _barcodeScannerService;
        private readonly IMPayService _mpayService;
        private string _storeID;
        /// <summary>
        /// Each read of these command properties builds a new MvxAsyncCommand around the matching
        /// handler.
        /// </summary>
        public IMvxCommand ConfirmCommand
        {
            get => new MvxAsyncCommand(ConfirmCommandHandler);
        }
        public IMvxCommand AuthorizationAmountCommand
        {
            get => new MvxAsyncCommand(AuthorizationAmountCommandHandler);
        }
        public IMvxCommand ScanCommand
        {
            get => new MvxAsyncCommand(ScanCommandHandler);
        }
        public string StoreID
        {
            get
            {
                return _storeID;
            }
            set
            {
                SetProperty(ref _storeID, value);
                // The geolocated store name is shown only when both codes are non-empty and match
                // after leading zeros are stripped, so "00123" matches "123". Any other value,
                // including a different store typed by hand, clears StoreName.
                if (!string.IsNullOrEmpty(_storeID) &&
                    !string.IsNullOrEmpty(StateService.GeoLocatedStoreCode) &&
                    _storeID.TrimStart('0').Equals(StateService.GeoLocatedStoreCode.TrimStart('0')))
                {
                    StoreName = StateService.GeoLocatedStoreName;
                }
                else
                {
                    StoreName = "";
                }
            }
        }
        public bool StoreIDEnabled
        {
            // The store field can be edited only when the payment service reports test mode.
            get => _mpayService.IsTestMode();
        }
        private string _pumpID;
        public string PumpID
        {
            get
            {
                return _pumpID;
            }
            set
            {
                SetProperty(ref _pumpID, value);
            }
        }
        private string _storeName;
        public string StoreName
        {
            get
            {
                return _storeName;
            }
            set
            {
                SetProperty(ref _storeName, value);
            }
        }
        private bool _authorizationAmountRequired;
        public bool AuthorizationAmountRequired
        {
            get
            {
                return _authorizationAmountRequired;
            }
            set
            {
                SetProperty(ref _authorizationAmountRequired, value);
                // AuthorizationSummary is computed, so its change has to be raised by hand
                // whenever either of its parts changes.
                RaisePropertyChanged(() => AuthorizationSummary);
            }
        }
        private decimal? _authorizationAmount;
        public decimal? AuthorizationAmount
        {
            get
            {
                return _authorizationAmount;
            }
            set
            {
                // Null clears the amount, but any value under 1.00 is dropped without a change
                // notification, so 0.50 leaves the previous amount in place.
                if (!value.HasValue || (value >= 1.00M))
                {
                    SetProperty(ref _authorizationAmount, value);
                    RaisePropertyChanged(() => AuthorizationSummary);
                }
            }
        }
        /// <summary>
        /// Pairs the requirement flag with the chosen amount in one bindable value.
        /// </summary>
        public Tuple<bool, decimal?> AuthorizationSummary
        {
            get => new Tuple<bool, decimal?>(AuthorizationAmountRequired, AuthorizationAmount);
        }


        public LocationViewModel(ICommonServices commonServices, IBarcodeScannerService barcodeScannerService, IMPayService mpayService) : base(commonServices)
        {
            _barcodeScannerService = barcodeScannerService;
            _mpayService = mpayService;
        }
        public override void Prepare()
        {
            base.Prepare();
        }
        public override async Task Initialize()
        {
            await base.Initialize();

            Title = AppResources.Total_Location_Title;

            // Assigning through the StoreID setter also fills StoreName from the geolocated store.
            if (!string.IsNullOrEmpty(StateService.GeoLocatedStoreCode))
            {
                StoreID = StateService.GeoLocatedStoreCode;
            }

            // A null or empty amount list leaves the requirement off, so confirmation then skips
            // the amount check.
            if (StateService.AuthorizationAmounts != null && StateService.AuthorizationAmounts.Count > 0)
            {
                AuthorizationAmountRequired = true;
            }
        }
        protected async Task ScanCommandHandler()
        {
            if (!EventLimiter.IsEventTooSoon())
            {
                // Scan the barcode.
                string barcodeResult = await _barcodeScannerService.ScanQRCode();
            }
        }
        protected async Task ConfirmCommandHandler()
        {
            // Checks run in order: store and pump first, then the authorization amount, and only
            // then the remote store lookup.
            if (!EventLimiter.IsEventTooSoon())
            {
                if (string.IsNullOrEmpty(StoreID) || string.IsNullOrEmpty(PumpID))
                {
                    await this.UserDialogsService.AlertAsync("Please enter a Store number and a Pump number.", "Location Required");
                }
                else if (AuthorizationAmountRequired && (AuthorizationAmount == null))
                {
                    await this.UserDialogsService.AlertAsync("Please select an Authorization amount.", "Authorization Required");
                }
                else
                {
                    var responseGetStoreAddress = await _mpayService.GetStoreAddress(StoreID);

                    // A successful reply without a payload is treated the same as a failure.
                    if (responseGetStoreAddress.Success && (responseGetStoreAddress.Payload != null))
                    {
                        // All values are copied into StateService before Navigate is called, and
                        // RecentStoreCode is set to the confirmed store number.
                        StateService.StoreID = StoreID;
                        StateService.PumpID = PumpID;
                        StateService.StoreLocation = responseGetStoreAddress.Payload;
                        StateService.RecentStoreCode = StoreID;
                        StateService.AuthorizationAmount = AuthorizationAmount;
                        await this.NavigationService.Navigate<Verification.VerificationViewModel>();
                    }
                    else
                    {
                        var failureMessage = "Store not found.  Please choose a different Store number.";
                        // An error message from the reply replaces the default text and is shown
                        // with ErrorCode in parentheses after it.
                        if (!string.IsNullOrEmpty(responseGetStoreAddress?.ErrorMessage)) failureMessage = $"{responseGetStoreAddress.ErrorMessage} ({responseGetStoreAddress.ErrorCode})"; 
                        await this.UserDialogsService.AlertAsync(failureMessage, "Location Error");
                    }
                }
            }
        }
        protected async Task AuthorizationAmountCommandHandler()
        {
            if (!EventLimiter.IsEventTooSoon())
            {
                if (AuthorizationAmountRequired)
                {
                    var buttons = new System.Collections.Generic.List<ActionSheetButton<decimal>>();
                    // Builds one action sheet button per preset amount, labelled with its currency
                    // text and carrying the raw decimal.
                    foreach (decimal amount in StateService?.AuthorizationAmounts)
                    {
                        buttons.Add(new ActionSheetButton<decimal>() { Label = amount.ToCurrency(), Value = amount });
                    }
                    var result = await UserDialogsService.ActionSheetAsync("Authorization Amount", "Cancel", null, null, buttons);
                    // A null result leaves the amount unchanged, and a chosen value still goes
                    // through the setter's 1.00 minimum.
                    if (result != null)
                    {
                        AuthorizationAmount = result.Value;
                    }
                }
            } // if (!EventLimiter.IsEventTooSoon())
        }
    }
}
