/*
 * Shows the store and pump held in StateService and lets the user go on to pay or go back.
 * Initialize fills in the display text and map coordinates. ActivateCommandHandler routes by the
 * account type in StateService to the ATH Móvil payment flow or the PayPal activation flow, and
 * CancelCommandHandler closes this screen.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Services.Common;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Services.Wallet;
using Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.Activation;
using Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.AthPayment;
using GarlaVik.Shared.Core.ViewCoordination;

namespace Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.Verification
{
	public class VerificationViewModel : TotalViewModelBase<NoCoordinatedViewType>
	{
		private string? _storeDescription;
		private string? _address1Description;
		private string? _address2Description;
		private string? _pumpDescription;
		/// <summary>
		/// Map position as latitude, then longitude; this default is kept when StateService has no
		/// store coordinates.
		/// </summary>
		private Tuple<float, float> _storeLocation = new Tuple<float, float>(26.318556f, -80.181310f);

		public IMvxCommand ActivateCommand => new MvxAsyncCommand(ActivateCommandHandler);
		public IMvxCommand CancelCommand => new MvxAsyncCommand(CancelCommandHandler);

		/// <summary>
		/// Plain auto-properties that raise no change notification; Initialize gives them their
		/// display text, such as "Store " followed by the stored ID.
		/// </summary>
		public string? StoreID { get; set; }
		public string? PumpID { get; set; }
		public Tuple<float, float> StoreLocation
		{
			get { return _storeLocation; }
			set { SetProperty(ref _storeLocation, value); }
		}
		public string? StoreDescription
		{
			get { return _storeDescription; }
			set { SetProperty(ref _storeDescription, value); }
		}
		public string? Address1Description
		{
			get { return _address1Description; }
			set { SetProperty(ref _address1Description, value); }
		}
		public string? Address2Description
		{
			get { return _address2Description; }
			set { SetProperty(ref _address2Description, value); }
		}
		public string? PumpDescription
		{
			get { return _pumpDescription; }
			set { SetProperty(ref _pumpDescription, value); }
		}

		public VerificationViewModel(ICommonServices commonServices) : base(commonServices)
		{
		}

		public override void Prepare()
		{
			base.Prepare();
		}

		public override async Task Initialize()
		{
			await base.Initialize();

			StoreID = $"Store {StateService.StoreID}";
			PumpID = $"Pump {StateService.PumpID}";
			Title = Resources.AppResources.Total_Verify_Title;

			// The descriptions are filled only when a store location exists; otherwise they stay
			// null. Address2Description is formatted as city, state and zip, for example "City, ST
			// Zip".
			if (StateService.StoreLocation != null)
			{
				StoreDescription = StateService?.StoreLocation?.StoreName;
				Address1Description = StateService?.StoreLocation?.Street;
				Address2Description = $"{StateService?.StoreLocation?.City}, {StateService?.StoreLocation?.State}  {StateService?.StoreLocation?.Zip}";
				PumpDescription = $"Pump #{StateService?.PumpID} at Store #{StateService?.StoreLocation?.StoreCode}";
			}

			// Coordinates replace the default only when both values are present.
			if (StateService?.StoreLocation?.Latitude != null && StateService?.StoreLocation?.Longitude != null)
			{
				StoreLocation = new Tuple<float, float>(StateService.StoreLocation.Latitude, StateService.StoreLocation.Longitude);
			}
		}

		public async Task ActivateCommandHandler()
		{
			if (!EventLimiter.IsEventTooSoon(nameof(ActivateCommandHandler)))
			{
				// Only ATHMovil and PayPal accounts navigate; any other account type leaves the
				// user on this screen.
				if (StateService.TotalAccountType == TotalAccountType.ATHMovil)
				{
					await NavigationService.Navigate<AthPaymentViewModel>();
				}
				else if (StateService.TotalAccountType == TotalAccountType.PayPal)
				{
					await NavigationService.Navigate<ActivationViewModel>();
				}
			}
		}

		public async Task CancelCommandHandler()
		{
			if (!EventLimiter.IsEventTooSoon(nameof(CancelCommandHandler)))
			{
				// Closes this view model instead of navigating to a new one.
				await NavigationService.Close(this);
			}
		}
	}
}
