/*
 * Shows stores near the device's current position and opens a selected one on the map. Initialize
 * calls GetStores, which prechecks location services, starts them, and picks a store filter from
 * the wallet account's type. It then waits for a position and asks the payment service for stores
 * within a fixed radius. ViewType moves from Activity to Success when stores arrive and otherwise
 * ends in Failure, with FailureMessage holding the text to show. A failed precheck shows an alert
 * instead and does not set Activity.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;

using MvvmCross.Commands;
using MvvmCross.ViewModels;

using Pelbenex.Payments.Mobile.CyvoLix.Core.Resources;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Services.Common;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Services.LocationAnalysis;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Services.Wallet;

using GarlaVik.Shared.Core.Extensions;
using GarlaVik.Shared.Core.Interop;
using GarlaVik.Shared.Core.Protocol.MPay.V1.Services.MPay;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.FindStores;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Types;
using GarlaVik.Shared.Core.Services.Location;
using GarlaVik.Shared.Core.Services.Maps;
using GarlaVik.Shared.Core.ViewCoordination;

namespace Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.StoreLocator
{
    /// <summary>
    /// View model used to display the store locator.
    /// </summary>
    public class StoreLocatorViewModel : TotalViewModelBase<StoreLocatorViewCoordinatorType>
    {
        #region fields
        /// <summary>
        /// Created once and never reassigned, so views bound to ItemData keep observing the same
        /// instance.
        /// </summary>
        private MvxObservableCollection<MPayStoreLocation> _itemData = new MvxObservableCollection<MPayStoreLocation>();
        /// <summary>
        /// Default text that stays in place when a request fails without an error message.
        /// </summary>
        private string _failureMessage = "Could not retrieve stores.";
        /// <summary>
        /// Used both as the start argument for location services and as the wait passed to
        /// WaitForCurrentLocation.
        /// </summary>
        private readonly TimeSpan _waitForCurrentLocationInterval = TimeSpan.FromSeconds(15);
        /// <summary>
        /// Passed to WaitForCurrentLocation as the maximum position age.
        /// </summary>
        private readonly TimeSpan _waitForCurrentLocationMaxAge = TimeSpan.FromMinutes(2);
        #endregion

        #region constants
        /// <summary>
        /// Search radius handed to FindStores around the current latitude and longitude.
        /// </summary>
        private const double FIND_STORES_RADIUS = 50.0;
        #endregion
        
        /// <summary>
        /// Initialize a new instance of the <see cref="StoreLocatorViewModel" /> class.
        /// </summary>
        /// <param name="commonServices">common services</param>
        public StoreLocatorViewModel(ICommonServices commonServices,
            IMapService mapService, IMPayService mpayService) : base(commonServices)
        {
            MapService = mapService;
            MPayService = mpayService;
        }

        protected IMapService MapService { get; set; }
        protected IMPayService MPayService { get; set; }

        /// <inheritdoc />
        public override void Prepare()
        {
            base.Prepare();
        }

        /// <inheritdoc />
        public override async Task Initialize()
        {
            await base.Initialize();

            Title = AppResources.Total_StoreLocator_Title;
            await GetStores();
        }

        /// <summary>
        /// Gets the collection of item data.
        /// </summary>
        public MvxObservableCollection<MPayStoreLocation> ItemData
        {
            get
            {
                return _itemData;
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
        /// Gets the stores activity indicator message.
        /// </summary>
        public string ActivityIndicatorMessage
        {
            get
            {
                return $"Retrieving stores...";
            }
        }


        public async Task GetStores()
        {
            IAsyncApiResponse<FindStoresResponse> responseFindStores = null;

            // Any precheck result other than None stops the search. Its message comes from the
            // enum value's Description attribute, or from the fallback text when it has none.
            var result = await LocationAnalysisService.PrecheckLocationServices();
            if (result != PrecheckResult.None)
            {
                string message = result.GetAttribute<DescriptionAttribute>()?.Description 
                    ?? "Failed to locate the nearest store.  Please check that you've granted location permissions and that location services are turned on.";
                await this.UserDialogsService.AlertAsync(message, "Location Validation");
            }
            else
            { 
                // Set before the slow steps, because the check at the end of the method relies on
                // it to turn any run that does not reach Success into Failure.
                ViewType = StoreLocatorViewCoordinatorType.Activity;

                await StartLocationServices(_waitForCurrentLocationInterval);

                var account = await TotalWalletService?.GetAccount();
                // A missing account counts as Unknown. Only PayPal and ATHMovil accounts map to a
                // store filter, and every other type searches with None.
                var accountType = account?.AccountType ?? TotalAccountType.Unknown;
                var storePaymentFilter = eStorePaymentFilterType.None;

                switch (accountType)
                {
                    case TotalAccountType.PayPal:
                        storePaymentFilter = eStorePaymentFilterType.PayPal;
                        break;
                    case TotalAccountType.ATHMovil:
                        storePaymentFilter = eStorePaymentFilterType.ATH;
                        break;
                }

                var metaDataPosition = await WaitForCurrentLocation(_waitForCurrentLocationInterval, _waitForCurrentLocationMaxAge);
                var currentLocation = metaDataPosition.Position;
                // With no position, responseFindStores stays null, so the method falls through to
                // Failure and keeps the current failure message.
                if (currentLocation != null)
                {
                    responseFindStores = await MPayService.FindStores(
                        currentLocation.Latitude,
                        currentLocation.Longitude,
                        FIND_STORES_RADIUS, storePaymentFilter);
                }
            }

            // ItemData is cleared only on a successful reply, so a failed request leaves earlier
            // results in the collection.
            if (responseFindStores?.Success ?? false)
            {
                ItemData.Clear();
                var stores = responseFindStores?.Payload?.Stores;
                // A successful reply with a null or empty store list does not count as success for
                // the view: it sets the no-stores message and ends in Failure.
                if (stores?.Count > 0)
                    {
                    ItemData.AddRange(stores);
                    ViewType = StoreLocatorViewCoordinatorType.Success;
                }
                else
                {
                    FailureMessage = "No stores found.";
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(responseFindStores?.ErrorMessage))
                {
                    FailureMessage = $"Error: {responseFindStores.ErrorMessage}";
                }
            }

            // Any path that left ViewType at Activity, whether an empty list, a failed call or no
            // position, ends here as Failure.
            if (ViewType == StoreLocatorViewCoordinatorType.Activity)
            {
                ViewType = StoreLocatorViewCoordinatorType.Failure;
            }
        }

        /// <summary>
        /// Gets the <see cref="IMvxCommand" /> that is invoked when the view is done.
        /// </summary>
        public IMvxCommand DoneCommand
        {
            get
            {
                return new MvxAsyncCommand(DoneCommandHandler);
            }
        }

        public async Task DoneCommandHandler()
        {
            if (!EventLimiter.IsEventTooSoon())
            {
                // Closes this view model rather than navigating to another one.
                await this.NavigationService.Close(this);
            }
        }

        /// <summary>
        /// Gets the <see cref="IMvxCommand" /> that is invoked when the user selects a store.
        /// </summary>
        public IMvxCommand<MPayStoreLocation> ItemSelectedCommand
        {
            get
            {
                return new MvxAsyncCommand<MPayStoreLocation>(item => ItemSelectedCommandHandler(item));
            }
        }

        public async Task ItemSelectedCommandHandler(MPayStoreLocation store)
        {
            if (!EventLimiter.IsEventTooSoon())
            {
                // A null item cannot be mapped, so the user gets an alert instead.
                if (store != null)
                {
                    // Hands the store's coordinates and name to the map service.
                    await MapService.ShowLocation(store.Latitude, store.Longitude, store.StoreName);
                }
                else
                {
                    await this.UserDialogsService.AlertAsync($"Store location not available.", "Store Location");
                }
            }
        }
    }
}
