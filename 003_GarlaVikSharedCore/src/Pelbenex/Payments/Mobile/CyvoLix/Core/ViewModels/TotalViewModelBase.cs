/*
 * Base class for the app's view models. The constructor takes the shared services out of one
 * ICommonServices bundle, and the class offers helpers for the payment and location flows. The
 * payment helpers call IMPayService and show failures to the user as UserDialogsService alerts.
 * GetPaymentTokenWithInactiveHandler falls back to ForceLogout, which clears wallet and Braintree
 * state before it optionally navigates. RegisterDevice caches its result in SettingsService so
 * that later calls skip the server. WaitForCurrentLocation combines LocationService,
 * LocationCoreService and the platform permission checks into one MetaDataPosition snapshot.
 */
using System;
using System.Threading.Tasks;
using System.Timers;
using Microsoft.Maui.ApplicationModel;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Services.Common;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Services.LocationAnalysis;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Services.State;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Services.Wallet;
using Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.Activation;
using Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.Home;
using GarlaVik.Shared.Core.Interop;
using GarlaVik.Shared.Core.Models;
using GarlaVik.Shared.Core.Protocol.MPay.V1.Services.MPay;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetPaymentToken;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.RegisterPaymentType;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Types;
using GarlaVik.Shared.Core.Services.AthMovil;
using GarlaVik.Shared.Core.Services.Braintree;
using GarlaVik.Shared.Core.Services.Location;
using GarlaVik.Shared.Core.Services.Settings;
using GarlaVik.Shared.Core.Services.UserDialogs;
using GarlaVik.Shared.Core.ViewModels;

namespace Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels
{
	/// <summary>
	/// Generic over the enum that chooses which coordinated view is shown; derived view models
	/// switch it by setting ViewType.
	/// </summary>
	public abstract class TotalViewModelBase<TViewCoordinator> : ViewModelBase<TViewCoordinator>
		where TViewCoordinator : Enum
	{
		protected ITotalWalletService TotalWalletService { get; }
		protected ILocationAnalysisService LocationAnalysisService { get; }
		protected ILocationCoreService LocationCoreService { get; }
		protected ILocationService LocationService { get; }
		protected IMvxNavigationService NavigationService { get; }
		protected ISettingsService SettingsService { get; }
		protected IStateService StateService { get; }
		protected IUserDialogsService UserDialogsService { get; }

		/// <summary>
		/// Each service is copied out of the bundle once, so a derived view model needs only
		/// ICommonServices plus any extra service it injects itself.
		/// </summary>
		public TotalViewModelBase(ICommonServices commonServices)
		{
			TotalWalletService = commonServices.TotalWalletService;
			LocationAnalysisService = commonServices.LocationAnalysisService;
			LocationCoreService = commonServices.LocationCoreService;
			LocationService = commonServices.LocationService;
			NavigationService = commonServices.NavigationService;
			SettingsService = commonServices.SettingsService;
			StateService = commonServices.StateService;
			UserDialogsService = commonServices.UserDialogsService;
		}

		/// <summary>
		/// Clears local wallet state first, then Braintree state only when a service is passed,
		/// since null skips it. It navigates to TLoginViewModel only when navigateToLogin is true,
		/// so a caller can clear state without leaving the current screen.
		/// </summary>
		public async Task ForceLogout<TLoginViewModel>(IBraintreeService braintreeService, bool navigateToLogin = false)
			where TLoginViewModel : ViewModelBase
		{
			await TotalWalletService.Reset();

			if (braintreeService != null)
			{
				await braintreeService.Reset();
			}

			if (navigateToLogin)
			{
				await NavigationService.Navigate<TLoginViewModel>();
			}
		}

		/// <summary>
		/// Requests a PayPal client token from the server and passes it to Braintree along with the
		/// platform view. Returns false without touching Braintree when the token request fails;
		/// otherwise returns whatever Braintree's Initialize reports.
		/// </summary>
		protected async Task<bool> InitializeBraintree(IBraintreeService braintreeService, IMPayService mpayService, object platformView)
		{
			// Initialize PayPal
			IAsyncApiResponse<string?> responseBraintreeGetClientToken = await mpayService.BraintreeGetClientToken(BraintreeAbstractPaymentMethodType.PayPalAccount);
			bool initialized = false;
			if (responseBraintreeGetClientToken.IsSuccess())
			{
				string? clientToken = responseBraintreeGetClientToken.Payload;
				initialized = await braintreeService.Initialize(platformView, clientToken, BraintreeAbstractPaymentMethodType.PayPalAccount);
			}

			return initialized;
		}

		protected async Task<bool> RegisterDevice(IMPayService mPayService, RegistrationPaymentType registrationPaymentType)
		{
			// A stored registration ID above zero counts as registered, so the server is contacted
			// only until an ID has been saved; a stored value of 0 or less leads to a registration
			// call.
			bool registered = SettingsService.GetInt("pref_bt_payment_registration_id") > 0;

			if (!registered)
			{
				// Register payment type
				IAsyncApiResponse<RegisterPaymentTypeResponse?> responseRegisterPaymentType = await mPayService.RegisterPaymentType(registrationPaymentType);
				if (responseRegisterPaymentType.Success && responseRegisterPaymentType.Payload != null)
				{
					// Saving the ID here is what makes later calls return true without a server
					// round trip.
					SettingsService.Set("pref_bt_payment_registration_id", (int)responseRegisterPaymentType.Payload.PaymentRegistrationID);
					registered = true;
				}
				else
				{
					// On failure the user sees the server's message and code, and the method
					// returns false.
					await UserDialogsService.AlertAsync($"Message: {responseRegisterPaymentType.ErrorMessage} ({responseRegisterPaymentType.ErrorCode})", "Error Registering Device");
				}
			}

			return registered;
		}

		/// <summary>
		/// Fetches a payment token for the current wallet account and reports whether the user was
		/// logged out along the way, so callers can stop their flow instead of showing a second
		/// error.
		/// </summary>
		protected async Task<PaymentTokenResult> GetPaymentTokenWithInactiveHandler(IBraintreeService braintreeService, IMPayService mpayService, ITotalWalletService totalWalletService)
		{
			bool success = false;
			bool forcedLogout = false;
			GetPaymentTokenResponse? getPaymentTokenResponse = null;

			ITotalAccount? totalAccount = await totalWalletService.GetAccount();
			// A missing account, or one whose type is Unknown, cannot request a token and goes
			// straight to a forced logout.
			if (totalAccount != null && totalAccount.AccountType != TotalAccountType.Unknown)
			{
				// Get payment token
				IAsyncApiResponse<GetPaymentTokenResponse?> responseGetPaymentToken =
					await mpayService.GetPaymentToken(totalAccount.PaymentRegistrationId, totalAccount.PaymentMethodId);

				if (responseGetPaymentToken?.Success ?? false)
				{
					success = true;
					getPaymentTokenResponse = responseGetPaymentToken?.Payload;
				}
				else
				{
					await UserDialogsService.AlertAsync($"Message: {responseGetPaymentToken.ErrorMessage} ({responseGetPaymentToken.ErrorCode})", "Error Retrieving Token");

					// Only error code 2405 forces a logout and a move to HomeViewModel; any other
					// error leaves the session in place with ForcedLogout false.
					if (responseGetPaymentToken.ErrorCode == 2405)
					{
						forcedLogout = true;
						await ForceLogout<HomeViewModel>(braintreeService, true);
					}
				}
			}
			else
			{
				await UserDialogsService.AlertAsync($"Message: Account not available.  Please login again.", "Error Retrieving Account");
				forcedLogout = true;
				await ForceLogout<HomeViewModel>(braintreeService, true);
			}

			// The token fields come from the payload only on success; otherwise Token and
			// MobileAuthSessionID are null and SessionID is 0.
			PaymentTokenResult paymentTokenResult = new PaymentTokenResult()
			{
				Success = success,
				ForcedLogout = forcedLogout,
				Token = getPaymentTokenResponse?.Token,
				SessionID = getPaymentTokenResponse?.SessionID ?? 0,
				MobileAuthSessionID = getPaymentTokenResponse?.MobileAuthSessionID,
			};

			return paymentTokenResult;
		}

		protected async Task<bool> IsAthAppInstalled(IAthMovilService athMovilService)
		{
			bool installed = false;
			// Returns the status found before any store prompt, so a user who opens the store
			// still gets false and has to retry after installing.
			installed = await athMovilService.IsAppInstalled();
			if (!installed)
			{
				bool openStore = await UserDialogsService.ConfirmAsync("The " + Resources.AppResources.Total_ATHMovil_Name + " app must be installed.", Resources.AppResources.Total_ATHMovil_Name ?? "", "Open Store", "No Thanks");
				if (openStore)
				{
					await athMovilService.ShowAppInStore();
				}
			}

			return installed;
		}

		protected async Task StartLocationServices(TimeSpan? interval = null)
		{
			await LocationService.Start(interval);
		}

		protected async Task StopLocationServices()
		{
			await LocationService.Stop();
		}

		/// <summary>
		/// Builds a snapshot of the device location and permission state. Position is set only when
		/// a fix exists and is strictly younger than maxAge, while RawPosition keeps whatever
		/// LocationService returned.
		/// </summary>
		protected async Task<MetaDataPosition> WaitForCurrentLocation(TimeSpan timeout, TimeSpan maxAge)
		{
			bool success = false;

			MetaDataPosition metaDataPosition = new MetaDataPosition();

			IPosition? currentPosition = await LocationService.WaitPosition(timeout, maxAge);
			metaDataPosition.RawPosition = currentPosition;
			metaDataPosition.IsGeolocationAvailable = LocationCoreService.IsGeolocationAvailable();
			metaDataPosition.IsGeolocationEnabled = LocationCoreService.IsGeolocationEnabled();

			if (currentPosition != null)
			{
				// Age compares local now with the fix timestamp converted to local time. A fix
				// taken 45 s ago with maxAge 60 s is kept; one exactly 60 s old is dropped,
				// because Compare must return -1. Age and MaxAge stay unset when there is no fix.
				long nowTicks = DateTime.Now.Ticks;
				long timestampTicks = currentPosition.Timestamp.ToLocalTime().Ticks;
				TimeSpan age = new TimeSpan(nowTicks - timestampTicks);

				metaDataPosition.Age = age;
				metaDataPosition.MaxAge = maxAge;

				if (TimeSpan.Compare(age, maxAge) == -1)
				{
					success = true;
				}
			}

			if (!success)
			{
				// A stale fix is dropped here, so callers can test Position for null without
				// repeating the age check.
				currentPosition = null;
			}

			metaDataPosition.Position = currentPosition;
			metaDataPosition.PermissionLocation = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();
			metaDataPosition.PermissionLocationWhenInUse = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();
			metaDataPosition.PermissionLocationAlways = PermissionStatus.Unknown;

			return metaDataPosition;
		}

		/// <summary>
		/// Result of GetPaymentTokenWithInactiveHandler; ForcedLogout true means wallet state was
		/// cleared and navigation to HomeViewModel has already been requested.
		/// </summary>
		protected class PaymentTokenResult
		{
			public bool Success { get; set; }
			public bool ForcedLogout { get; set; }
			public string? Token { get; set; }
			public long SessionID { get; set; }
			public string? MobileAuthSessionID { get; set; }
		}
	}
}
