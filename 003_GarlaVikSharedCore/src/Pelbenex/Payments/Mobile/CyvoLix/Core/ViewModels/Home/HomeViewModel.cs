/*
 * Drives a fuel-payment home screen for two account types, TotalAccountType.PayPal and
 * TotalAccountType.ATHMovil. ViewType decides what the screen shows. SetContentView derives Login,
 * PayPalPay or AthPay from the wallet account, and Fuel and AthRegistration switch to Activity
 * while they work. Fuel checks location services, initializes Braintree only for PayPal, waits for
 * a position and looks up the nearest store through IMPayService. When that store is validated, or
 * test mode is on, Fuel loads authorization amounts into StateService and navigates to
 * LocationViewModel. The command handlers route taps into these flows, into other view models and
 * into the help pages, and GenerateAboutMessage builds the About dialog text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Resources;
using Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.BraintreeLogin;
using Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.Location;
using Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.Preferences;
using Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.StoreLocator;
using Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.TransactionHistory;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Services.AppConfiguration;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Services.Common;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Services.LocationAnalysis;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Services.Wallet;
using GarlaVik.Shared.Core.Extensions;
using GarlaVik.Shared.Core.Interop;
using GarlaVik.Shared.Core.Models.Switching;
using GarlaVik.Shared.Core.Protocol.MPay.V1.Services.MPay; 
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Types;
using GarlaVik.Shared.Core.Services.AthMovil;
using GarlaVik.Shared.Core.Services.Braintree;
using GarlaVik.Shared.Core.Services.Location;
using GarlaVik.Shared.Core.Services.PermissionManager;
using GarlaVik.Shared.Core.Services.Assemblies;
using BuildVariant = GarlaVik.Shared.Core.Services.AppConfiguration.BuildVariant;

namespace Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.Home;

/// <summary>
/// The generic argument makes ViewType a HomeViewCoordinatorType, so every screen change in this
/// class is an assignment to ViewType.
/// </summary>
public class HomeViewModel : TotalViewModelBase<HomeViewCoordinatorType>
{
    /// <summary>
    /// Shown while ViewType is Activity, during both the fuel flow and ATH registration.
    /// </summary>
    private const string ACTIVITY_MESSAGE_INITIALIZING = "Initializing...";
    /// <summary>
    /// Used as the radius argument of every store lookup made from Fuel; the MPay service
    /// interprets its unit.
    /// </summary>
    private const double FIND_STORES_RADIUS = 0.25;

    protected IAppConfigurationService AppConfigurationService { get; }
    protected IAthMovilService AthMovilService { get; }
    protected IBraintreeService BraintreeService { get; }
    protected IMPayService MPayService { get; }
    protected IPermissionManagerService PermissionManagerService { get; }

    /// <summary>
    /// Each read of these properties builds a new MvxAsyncCommand around the matching handler.
    /// Every handler below does its work only when EventLimiter.IsEventTooSoon() returns false, so
    /// a tap that counts as too soon is dropped silently.
    /// </summary>
    public IMvxCommand AboutCommand => new MvxAsyncCommand(AboutCommandHandler);
    public IMvxCommand SettingsCommand => new MvxAsyncCommand(SettingsCommandHandler);
    public IMvxCommand PayPalLoginCommand => new MvxAsyncCommand(PayPalLoginCommandHandler);
    public IMvxCommand PayPalPayCommand => new MvxAsyncCommand(PayPalPayCommandHandler);
    public IMvxCommand PayPalHistoryCommand => new MvxAsyncCommand(PayPalHistoryCommandHandler);
    public IMvxCommand PayPalLocatorCommand => new MvxAsyncCommand(PayPalLocatorCommandHandler);
    public IMvxCommand PayPalHelpCommand => new MvxAsyncCommand(PayPalHelpCommandHandler);
    public IMvxCommand PayPalLogoutCommand => new MvxAsyncCommand(PayPalLogoutCommandHandler);
    public IMvxCommand AthMovilLoginCommand => new MvxAsyncCommand(AthMovilLoginCommandHandler);
    public IMvxCommand AthMovilPayCommand => new MvxAsyncCommand(AthMovilPayCommandHandler);
    public IMvxCommand AthMovilHistoryCommand => new MvxAsyncCommand(AthMovilHistoryCommandHandler);
    public IMvxCommand AthMovilLocatorCommand => new MvxAsyncCommand(AthMovilLocatorCommandHandler);
    public IMvxCommand AthMovilHelpCommand => new MvxAsyncCommand(AthMovilHelpCommandHandler);
    public IMvxCommand AthMovilLogoutCommand => new MvxAsyncCommand(AthMovilLogoutCommandHandler);

    /// <summary>
    /// Passed to InitializeBraintree when a PayPal fuel flow starts, so the view layer must set it
    /// before the pay command is used.
    /// </summary>
    private object _platformView;
    public object PlatformView {
        get => _platformView;
        set => SetProperty(ref _platformView, value);
    }

    /// <summary>
    /// Set immediately before ViewType becomes Activity, so the activity view reads the current
    /// text.
    /// </summary>
    public string _activityIndicatorMessage;
    public string ActivityIndicatorMessage {
        get => _activityIndicatorMessage;
        set => SetProperty(ref _activityIndicatorMessage, value);
    }

    /// <summary>
    /// Used twice in Fuel: as the wait passed to StartLocationServices and as the interval for
    /// WaitForCurrentLocation.
    /// </summary>
    readonly TimeSpan _waitForCurrentLocationInterval = TimeSpan.FromSeconds(15);
    /// <summary>
    /// Passed to WaitForCurrentLocation as the maximum age, so a position up to two minutes old can
    /// be used.
    /// </summary>
    readonly TimeSpan _waitForCurrentLocationMaxAge = TimeSpan.FromMinutes(2);

    public HomeViewModel(
        IAppConfigurationService appConfigurationService,
        IAthMovilService athMovilService,
        ICommonServices commonServices,
        IBraintreeService braintreeService,
        IMPayService mpayService,
        IPermissionManagerService permissionManagerService)
        : base(commonServices)
    {
        AppConfigurationService = appConfigurationService;
        AthMovilService = athMovilService;
        BraintreeService = braintreeService;
        MPayService = mpayService;
        PermissionManagerService = permissionManagerService;
    }

    public override void Prepare()
    {
        base.Prepare();
    }

    /// <summary>
    /// Awaits the base first, then sets the title, then awaits the wallet migration, so Initialize
    /// completes only after Migrate has finished.
    /// </summary>
    public override async Task Initialize()
    {
        await base.Initialize();

        Title = AppResources.Total_Home_Title;

        await TotalWalletService.Migrate();
    }

    /// <summary>
    /// When ViewType is Activity, the content is not recomputed, so a running fuel or registration
    /// flow keeps its activity view. On Android, location services start here, before the view is
    /// shown.
    /// </summary>
    public override async void ViewAppearing()
    {
        base.ViewAppearing();

        if (ViewType != HomeViewCoordinatorType.Activity) {
            await SetContentView();
        }

        if (DeviceInfo.Platform == DevicePlatform.Android) {
            await StartLocationServices();
        }
    }

    /// <summary>
    /// iOS starts location services only after the view has appeared. Android does this in
    /// ViewAppearing, so each platform starts them once per appearance.
    /// </summary>
    public override async void ViewAppeared()
    {
        base.ViewAppeared();

        if (DeviceInfo.Platform == DevicePlatform.iOS) {
            await StartLocationServices();
        }
    }

    public override void ViewDisappearing()
    {
        base.ViewDisappearing();
    }

    /// <summary>
    /// Stops location services on both platforms, the counterpart to the platform-specific starts
    /// above.
    /// </summary>
    public override async void ViewDisappeared()
    {
        base.ViewDisappeared();

        await StopLocationServices();
    }

    /// <summary>
    /// A null account or a logged-out account falls through to Login. For example, a logged-in
    /// account of type ATHMovil gives AthPay, and a logged-in account of any type other than PayPal
    /// or ATHMovil also gives Login.
    /// </summary>
    async Task SetContentView()
    {
        ITotalAccount totalAccount = await TotalWalletService.GetAccount();

        bool isLoggedIn = totalAccount?.IsLoggedIn ?? false;

        if (isLoggedIn && totalAccount?.AccountType == TotalAccountType.PayPal) {
            ViewType = HomeViewCoordinatorType.PayPalPay;
        }
        else if (isLoggedIn && totalAccount?.AccountType == TotalAccountType.ATHMovil) {
            ViewType = HomeViewCoordinatorType.AthPay;
        }
        else {
            ViewType = HomeViewCoordinatorType.Login;
        }
    }

    /// <summary>
    /// The result is null when the call fails or the payload has no list, and an empty list stays
    /// empty. Otherwise the amounts come back largest first; for example 5, 20, 10 becomes 20, 10,
    /// 5.
    /// </summary>
    async Task<List<decimal>> GetAuthorizationAmounts()
    {
        List<decimal> authorizationAmounts = null;

        // The service can return an empty list (but should not). If we get the empty
        // list, we will use the default amount list that is hard-coded in the
        // home view.

        IAsyncApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetAuthAmountList.GetAuthAmountListResponse> result = await MPayService.GetAuthAmountList();

        if (result?.Success ?? false) {
            authorizationAmounts = result?.Payload?.AuthAmounts;
        }

        authorizationAmounts = authorizationAmounts?.OrderByDescending(d => d).ToList();

        return authorizationAmounts;
    }

    /// <summary>
    /// The other type is ATHMovil only when the desired type is PayPal; any other desired type,
    /// including None, pairs with PayPal.
    /// </summary>
    async Task<HomeViewStoreLookupResult> FindNearestStoreForBothPaymentMethods(IPosition position, TotalAccountType totalAccountType, double radius = FIND_STORES_RADIUS)
    {
        TotalAccountType otherTotalAccountType = totalAccountType == TotalAccountType.PayPal ? TotalAccountType.ATHMovil : TotalAccountType.PayPal;

        IAsyncApiResponse<MPayStoreLocation> otherFindNearestStoreResult = null;

        IAsyncApiResponse<MPayStoreLocation> desiredFindNearestStoreResult = await FindNearestStore(position, totalAccountType, radius);

        // The second lookup runs only when the first call succeeded but returned no store. A
        // failed or null first response leaves OtherFindNearestStoreResult null.
        if (desiredFindNearestStoreResult?.Success ?? false) {
            if (desiredFindNearestStoreResult?.Payload == null) {
                otherFindNearestStoreResult = await FindNearestStore(position, otherTotalAccountType, radius);
            }
        }
        
        HomeViewStoreLookupResult result = new HomeViewStoreLookupResult() {
            DesiredTotalAccountType = totalAccountType,
            DesiredFindNearestStoreResult = desiredFindNearestStoreResult,
            OtherTotalAccountType = otherTotalAccountType,
            OtherFindNearestStoreResult = otherFindNearestStoreResult
        };

        return result;
    }

    /// <summary>
    /// A null position returns null without calling the service. Any account type other than PayPal
    /// or ATHMovil sends the filter None.
    /// </summary>
    async Task<IAsyncApiResponse<MPayStoreLocation>> FindNearestStore(IPosition position, TotalAccountType totalAccountType, double radius = FIND_STORES_RADIUS)
    {
        IAsyncApiResponse<MPayStoreLocation> result = null;

        if (position != null) {
            eStorePaymentFilterType storePaymentFilter = eStorePaymentFilterType.None;

            switch (totalAccountType) {
                case TotalAccountType.PayPal:
                    storePaymentFilter = eStorePaymentFilterType.PayPal;
                    break;
                case TotalAccountType.ATHMovil:
                    storePaymentFilter = eStorePaymentFilterType.ATH;
                    break;
            }

            result = await MPayService.FindNearestStore(position.Latitude, position.Longitude, radius, storePaymentFilter);
        }

        return result;
    }

    /// <summary>
    /// TotalAccountType.None does nothing. A failed precheck only shows a prompt and returns
    /// without touching ViewType or StateService.
    /// </summary>
    async Task Fuel(TotalAccountType totalAccountType)
    {
        bool isInitialized = false;
        bool isStoreFound = false;
        bool isStoreConnected = false;
        bool isStoreValidatedOrIgnored = false;
        FailureResult locationAnalysisFailureResult = FailureResult.OK;
        HomeViewStoreLookupResult homeViewStoreLookupResult = null;

        if (totalAccountType != TotalAccountType.None) {
            PrecheckResult precheckResult = await LocationAnalysisService.PrecheckLocationServices();

            if (precheckResult != PrecheckResult.OK) {
                // The prompt text and prompt type come from the PrecheckResultAttribute on the
                // enum value. When the value has no attribute, the generic location message and a
                // plain alert are used.
                string promptMessage = precheckResult.GetAttribute<PrecheckResultAttribute>()?.PromptMessage ??
                                       "Failed to locate the nearest store.  Please check that you've granted location permissions and that location services are turned on.";

                PrecheckResultPromptType promptType = precheckResult.GetAttribute<PrecheckResultAttribute>()?.PromptType ?? PrecheckResultPromptType.Prompt;

                switch (promptType) {
                    // Only this prompt type offers to open the native app settings, and it opens
                    // them only if the user confirms.
                    case PrecheckResultPromptType.PromptWithNativeSettings:
                        bool showSettings = await UserDialogsService.ConfirmAsync(promptMessage, "Location Validation", "Open Settings", "Cancel");

                        if (showSettings) {
                            await SettingsService.ShowNativeAppSettings();
                        }

                        break;
                    default:
                        await UserDialogsService.AlertAsync(promptMessage, "Location Validation");
                        break;
                }
            }
            else {
                // Saved so that the screen returns to its pre-flow content at the end, whether the
                // flow succeeded or not.
                HomeViewCoordinatorType savedViewType = ViewType;

                ActivityIndicatorMessage = ACTIVITY_MESSAGE_INITIALIZING;
                ViewType = HomeViewCoordinatorType.Activity;

                await StartLocationServices(_waitForCurrentLocationInterval);

                // Clears any state left by an earlier flow before recording the account type for
                // the screens that follow.
                StateService.Reset();
                StateService.TotalAccountType = totalAccountType;

                if (totalAccountType == TotalAccountType.PayPal) {
					// Only PayPal needs Braintree initialization; ATHMovil counts as initialized
					// immediately.
					isInitialized = await InitializeBraintree(BraintreeService, MPayService, PlatformView);
                }
                else {
                    isInitialized = true;
                }

                if (isInitialized) {
                    MetaDataPosition metaDataPosition = await WaitForCurrentLocation(_waitForCurrentLocationInterval, _waitForCurrentLocationMaxAge);

                    IPosition currentLocation = metaDataPosition.Position;
                    homeViewStoreLookupResult = await FindNearestStoreForBothPaymentMethods(currentLocation, totalAccountType, FIND_STORES_RADIUS);

                    // A store counts as found only when its StoreCode is non-blank, so a store
                    // with an empty code is handled as a failed lookup.
                    isStoreFound = !string.IsNullOrWhiteSpace(homeViewStoreLookupResult?.Store?.StoreCode);

                    if (isStoreFound) {
                        StateService.GeoLocatedStoreCode = homeViewStoreLookupResult?.Store?.StoreCode;
                        StateService.GeoLocatedStoreName = homeViewStoreLookupResult?.Store?.StoreName;
                        isStoreConnected = (homeViewStoreLookupResult?.Store?.ConnectedToMobileHost).GetValueOrDefault();
                    }
                    else {
                        // Asks the location analysis service to classify the failure from the
                        // position metadata. The result chooses the alert text below.
                        locationAnalysisFailureResult = await LocationAnalysisService?.HandleStoreLookupFailure(metaDataPosition, totalAccountType.ToString());
                    }

                    // Test mode lets the flow continue without a found and connected store, so
                    // authorization amounts are loaded and navigation still happens.
                    isStoreValidatedOrIgnored = ((isStoreFound && isStoreConnected) || (MPayService.IsTestMode()));

                    if (isStoreValidatedOrIgnored) {
                        StateService.AuthorizationAmounts = await GetAuthorizationAmounts();
                    }
                }

                // Exactly one alert can come from this block, and navigation can still follow an
                // alert. For example, in test mode with no store found, the location alert is
                // shown and then LocationViewModel opens.
                if (!isInitialized) {
                    await UserDialogsService.AlertAsync("Failed to initialize Braintree for payment.  Please try again later.", "Error");
                }
                else {
                    // Determine the original error message with the error code
                    // to a message that is workable as a customer message.

                    if (!isStoreFound) {
                        string message = "Failed to locate the nearest store.  Please check that you've granted location permissions and that location services are turned on.";
                        string title = "Location Validation";

                        if (locationAnalysisFailureResult != FailureResult.OK) {
                            // Uses the DescriptionAttribute text of the failure value, falling
                            // back to the generic message when the value has none.
                            message = locationAnalysisFailureResult.GetAttribute<DescriptionAttribute>()?.Description ?? message;

                            if (locationAnalysisFailureResult == FailureResult.ProximityToStore) {
                                // This replacement applies only to a proximity failure when the
                                // other payment type's lookup succeeded and returned a store with
                                // a code, so the user is told which method that store supports.
                                if ((homeViewStoreLookupResult.IsOtherCommunicationSuccessful) && (homeViewStoreLookupResult.OtherStore != null) && (homeViewStoreLookupResult.OtherStore?.StoreCode != null)) {
                                    message = "This store does not currently support {0}, but it does support {1}.\n\nTo begin fueling with {1}, please use the Log Out button at the bottom of the screen and then choose {1}.\n\nTo continue with {0}, please use the Locator to find the nearest participating store that supports {0}.";
                                    title = "Payment Method";
                                }
                            }

                            // Every non-OK failure message goes through Format. Example: desired
                            // PayPal with an ATHMovil store nearby gives {0} as the PayPal name
                            // and {1} as the ATHMovil name; a description without placeholders
                            // passes through unchanged.
                            message = string.Format(message, GetPaymentMethodName(totalAccountType), GetPaymentMethodName(homeViewStoreLookupResult.OtherTotalAccountType));

                        }

                        await UserDialogsService.AlertAsync(message, title);
                    }
                    else if (!isStoreConnected) {
                        await UserDialogsService.AlertAsync("Mobile payment is temporarily unavailable at this store.  Please try again later.", "Location Validation");
                    }

                    if (isStoreValidatedOrIgnored) {
                        await NavigationService.Navigate<LocationViewModel>();
                    }
                }

                // Restored on every path after the Activity switch, including a Braintree failure.
                ViewType = savedViewType; 
            }
        }
    }

    /// <summary>
    /// Any type other than PayPal or ATHMovil falls back to generic wording, so the formatted
    /// messages always have text for both placeholders.
    /// </summary>
    protected string GetPaymentMethodName(TotalAccountType totalAccountType)
    {
        string result = totalAccountType switch {
            TotalAccountType.PayPal     => AppResources.Total_PayPal_Name,
            TotalAccountType.ATHMovil   => AppResources.Total_ATHMovil_Name,
            _                           => "your method of payment"
        };

        return result;
    }

    /// <summary>
    /// Returns false without changing the view when the ATH app is not installed or the user
    /// declines the prompt.
    /// </summary>
    protected async Task<bool> AthRegistration()
    {
        bool registered = false;
        bool installed = await IsAthAppInstalled(AthMovilService);

        if (installed) {
            bool confirmed = await UserDialogsService.ConfirmAsync("With " + AppResources.Total_ATHMovil_Name + ", you will be prompted for payment for each fuel transaction.", AppResources.Total_ATHMovil_Name ?? "");

            if (confirmed) {
                ActivityIndicatorMessage = ACTIVITY_MESSAGE_INITIALIZING;
                ViewType = HomeViewCoordinatorType.Activity;

                // Registers the device for ATH payments. Only a successful registration stores a
                // wallet account.
                registered = await RegisterDevice(MPayService, RegistrationPaymentType.ATH);                

                if (registered) {
                    // The stored account takes PaymentMethodId 1 and the registration id saved in
                    // settings under the given key.
                    await TotalWalletService.SetAccount(new TotalAccount() {
                        AccountType = TotalAccountType.ATHMovil,
                        PaymentMethodId = 1,
                        PaymentRegistrationId = SettingsService.GetInt("pref_bt_payment_registration_id")
                    });
                }

                // Runs whether or not registration succeeded. It replaces the Activity view with
                // content derived from the wallet, which is AthPay once the account above is
                // saved.
                await SetContentView();
            }
        }

        return registered;
    }

    /// <summary>
    /// Returns true only when the user confirms. The view is recomputed from the wallet after
    /// ForceLogout, which normally shows Login.
    /// </summary>
    async Task<bool> Logout()
    {
        bool success = false;

        if (await UserDialogsService.ConfirmAsync("Are you sure you want to Log Out?", "Log Out", "Log Out")) {
            await ForceLogout<HomeViewModel>(BraintreeService);
            await SetContentView();
            success = true;
        }

        return success;
    }

    #region COMMAND HANDLERS

    async Task AboutCommandHandler()
    {
        if (!EventLimiter.IsEventTooSoon()) {
            (string title, string message) = await GenerateAboutMessage();
            await UserDialogsService.AlertAsync(message, title);
        }
    }

    /// <summary>
    /// iOS opens the system settings page for the app, and Android navigates to the in-app
    /// preference screen. Other platforms do nothing.
    /// </summary>
    async Task SettingsCommandHandler()
    {
        if (!EventLimiter.IsEventTooSoon()) {
            if (DeviceInfo.Platform == DevicePlatform.iOS) {
                await SettingsService.ShowNativeAppSettings();
            }
            else if (DeviceInfo.Platform == DevicePlatform.Android) {
                await NavigationService.Navigate<PreferenceFragmentViewModel>();
            }
        }
    }

    async Task PayPalLoginCommandHandler()
    {
        if (!EventLimiter.IsEventTooSoon()) {
            await NavigationService.Navigate<BraintreeLoginViewModel>();
        }
    }

    async Task PayPalPayCommandHandler()
    {
        if (!EventLimiter.IsEventTooSoon()) {
            await Fuel(TotalAccountType.PayPal);
        }
    }

    /// <summary>
    /// Clears the shared state before the history screen opens; the ATHMovil history handler does
    /// the same.
    /// </summary>
    async Task PayPalHistoryCommandHandler()
    {
        if (!EventLimiter.IsEventTooSoon()) {
            StateService.Reset();

            await NavigationService.Navigate<TransactionHistoryViewModel>();
        }
    }

    async Task PayPalLocatorCommandHandler()
    {
        if (!EventLimiter.IsEventTooSoon()) {
            await NavigationService.Navigate<StoreLocatorViewModel>();
        }
    }

    async Task PayPalHelpCommandHandler()
    {
        if (!EventLimiter.IsEventTooSoon()) {
            // Opens the help page in the browser the system prefers, as the ATHMovil help handler
            // also does.
            await Browser.OpenAsync("https://fuelbrand.example/en/service-stations/products-and-services/e-wallet", BrowserLaunchMode.SystemPreferred);
        }
    }

    async Task PayPalLogoutCommandHandler()
    {
        if (!EventLimiter.IsEventTooSoon()) {
            await Logout();
        }
    }

    async Task AthMovilLoginCommandHandler()
    {
        if (!EventLimiter.IsEventTooSoon()) {
            await AthRegistration();
        }
    }

    async Task AthMovilPayCommandHandler()
    {
        if (!EventLimiter.IsEventTooSoon()) {
            await Fuel(TotalAccountType.ATHMovil);
        }
    }

    async Task AthMovilHistoryCommandHandler()
    {
        if (!EventLimiter.IsEventTooSoon()) {
            StateService.Reset();

            await NavigationService.Navigate<TransactionHistoryViewModel>();
        }
    }

    async Task AthMovilLocatorCommandHandler()
    {
        if (!EventLimiter.IsEventTooSoon()) {
            await NavigationService.Navigate<StoreLocatorViewModel>();
        }
    }

    async Task AthMovilHelpCommandHandler()
    {
        if (!EventLimiter.IsEventTooSoon()) {
            await Browser.OpenAsync("https://portal.athmovil.com", BrowserLaunchMode.SystemPreferred);
        }
    }

    async Task AthMovilLogoutCommandHandler()
    {
        if (!EventLimiter.IsEventTooSoon()) {
            await Logout();
        }
    }

    #endregion COMMAND HANDLERS

    /// <summary>
    /// Forwards an app-switch result to the Braintree service and returns whether that service
    /// handled it.
    /// </summary>
    public async Task<bool> OnSwitchCompletion(IAppSwitchResult appSwitchResult)
    {
        bool handled = false;

        handled = await BraintreeService.OnSwitchCompletion(appSwitchResult);

        return handled;
    }

    /// <summary>
    /// The Application, Location, MPay and Assemblies sections appear only for Debug or QA builds.
    /// A missing configuration service counts as None, so only version, build and the closing lines
    /// are shown.
    /// </summary>
    private async Task<(string TITLE, string MESSAGE)> GenerateAboutMessage()
    {
        BuildVariant buildVariant = AppConfigurationService?.BuildVariant ?? BuildVariant.None;

        bool ShowAdvanced = (buildVariant == BuildVariant.Debug) || (buildVariant == BuildVariant.QA);

        string aboutTitle = "About " + AppInfo.Name;

        System.Text.StringBuilder aboutMessage = new System.Text.StringBuilder();

        // iOS gets a leading blank line before the first section.
        if (DeviceInfo.Platform == DevicePlatform.iOS) {
            aboutMessage.Append(Environment.NewLine);
        }

        if (ShowAdvanced) {
            aboutMessage.Append("APPLICATION").Append(Environment.NewLine);
        }

        aboutMessage.Append($"Version: {AppInfo.VersionString}").Append(Environment.NewLine);
        aboutMessage.Append($"Build: {AppInfo.BuildString}").Append(Environment.NewLine);

        if (ShowAdvanced) {
            aboutMessage.Append($"Variant: {AppConfigurationService?.BuildVariant}").Append(Environment.NewLine);
            aboutMessage.Append($"AppId: {AppConfigurationService?.AppId}").Append(Environment.NewLine);
        }

        aboutMessage.Append(Environment.NewLine);

        if (ShowAdvanced) {
            aboutMessage.Append("LOCATION").Append(Environment.NewLine);
            // These sections run the live location precheck and the accuracy permission check each
            // time the dialog is built.
            aboutMessage.Append($"Precheck: {await LocationAnalysisService.PrecheckLocationServices()}").Append(Environment.NewLine);
            aboutMessage.Append($"Accuracy: {await PermissionManagerService?.CheckPermissionLocationAccuracy()}").Append(Environment.NewLine);
            aboutMessage.Append(Environment.NewLine);
        }
        
        if (ShowAdvanced) {
            aboutMessage.Append("MPAY").Append(Environment.NewLine);

            // The MPay and assembly services are resolved from the IoC container at this point;
            // when either is not registered, its section shows "Not available".
            if (Mvx.IoCProvider.TryResolve(out IMPayConfigurationService mPayConfigurationService)) {
                aboutMessage.Append($"Merchant: {mPayConfigurationService?.GetMerchantId()}\n");
                aboutMessage.Append($"URL: {mPayConfigurationService?.GetServiceUrl()}\n");
            }
            else {
                aboutMessage.Append($"Not available\n");
            }

            aboutMessage.Append(Environment.NewLine);
        }

        if (ShowAdvanced) {
            aboutMessage.Append("ASSEMBLIES").Append(Environment.NewLine);

            if (Mvx.IoCProvider.TryResolve(out IAssemblyService assemblyService)) {
                List<INamedAssembly> assemblies = assemblyService?.GetAllAssemblies();

                // A null or empty assembly list writes no lines, leaving only the header and the
                // blank line that follows. Otherwise assemblies are listed in name order.
                if ((assemblies != null) && (assemblies.Count > 0)) {
                    foreach (INamedAssembly namedAssembly in assemblies.OrEmptyIfNull().OrderBy(na => na.Name)) {
                        aboutMessage.Append($"{namedAssembly.Name} {namedAssembly.Assembly.GetVersion()} {namedAssembly.Description}").Append(Environment.NewLine);
                    }
                }
            }
            else {
                aboutMessage.Append($"Not available\n");
            }

            aboutMessage.Append(Environment.NewLine);
        }

        aboutMessage.Append("© 2018-2025").Append(Environment.NewLine);
        aboutMessage.Append("PELBENEX Technologies, Inc.").Append(Environment.NewLine);
        aboutMessage.Append("All rights reserved.").Append(Environment.NewLine);
        aboutMessage.Append(Environment.NewLine);

        return (aboutTitle, aboutMessage.ToString());
    }
}
