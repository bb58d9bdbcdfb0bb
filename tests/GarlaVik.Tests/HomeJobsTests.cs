/*
 * Checks the Home screen's jobs (wallet state, About, Settings, Help, and log-in, registration and
 * log-out for both payment methods) by running scripts on the device and reading the printed
 * output. Some tests also read the wallet account or settings resolved from the MvvmCross
 * container. Tests that open with RunNewInstall start from a fresh install aimed at the server
 * fixture, and those that use only Device.Run continue the current install. PayPal approval is a
 * static switch on PayPalClient, so each test that turns it on turns it off again.
 */
using System;
using System.Linq;
using Android.Content.PM;
using Com.Braintreepayments.Api;
using GarlaVik.Shared.Core.Services.Settings;
using MvvmCross;
using Pelbenex.Payments.Mobile.CyvoLix.Core.Services.Wallet;
using Xunit;

namespace GarlaVik.Tests
{
    /// <summary>The Home jobs, each played on the device host against the MPay stand-in; each ends logged out.</summary>
    public class HomeJobsTests : IClassFixture<MPayServerFixture>
    {
        private readonly MPayServerFixture _server;

        public HomeJobsTests(MPayServerFixture server)
        {
            _server = server;
        }

        /// <summary>
        /// Blocks on GetAccount's task and takes its result; it is resolved on each read, so a read
        /// after a run reflects the account as that run left it.
        /// </summary>
        private static ITotalAccount Account => Mvx.IoCProvider.Resolve<ITotalWalletService>().GetAccount().Result!;

        [Fact]
        public void Home_shows_the_wallet_state_on_each_start_and_after_each_return()
        {
            string first = Device.RunNewInstall(_server.RootUrl, "show", "tap AthMovilLoginCommand", "yes");
            // Continues the same install: show Home, open Settings, go back and show again, then
            // log out.
            string again = Device.Run("show", "menu homeview_actionbar_menu_settings", "back", "show", "tap AthMovilLogoutCommand", "yes");

            Assert.Contains("Group: Login", first);
            // The text before the settings menu is the first Home display after log-in.
            Assert.Contains("Group: AthPay", again.Split("> menu")[0]);
            // The text between back and the log-out tap is the Home display after returning from
            // Settings.
            Assert.Contains("Group: AthPay", again.Split("> back")[1].Split("> tap")[0]);
        }

        [Fact]
        public void About_shows_version_build_and_for_a_Debug_build_the_advanced_part()
        {
            string output = Device.RunNewInstall(_server.RootUrl, "menu homeview_actionbar_menu_about");

            Assert.Contains("[Alert] About Mobile Payment", output);
            Assert.Contains("Version: 1.0", output);
            Assert.Contains("Build: 1", output);
            Assert.Contains("AppId: total.mobilepayment.droid", output);
            Assert.Contains("Variant: Debug", output);
            Assert.Contains($"Merchant: {MPayServerFixture.MerchantId}", output);
            // The About text shows the configured root URL with a trailing slash.
            Assert.Contains($"URL: {_server.RootUrl}/", output);
            Assert.Contains("ASSEMBLIES", output);
        }

        [Fact]
        public void Settings_keeps_the_edited_preferences_for_the_MPay_client()
        {
            // Device.PointAt gives the steps that set the server URL in Settings. They sit between
            // opening Settings and editing the two preferences, and About is opened afterwards to
            // read the URL back.
            string output = Device.Run(new[] { "menu homeview_actionbar_menu_settings" }.Concat(Device.PointAt(_server.RootUrl))
                .Concat(new[] { "pref pref_txresult_interval 1", "pref pref_txresult_timeout 4", "back", "menu homeview_actionbar_menu_about" }).ToArray());

            var settings = Mvx.IoCProvider.Resolve<ISettingsService>();
            Assert.Contains("== PreferenceView", output);
            Assert.Contains($"URL: {_server.RootUrl}/", output);
            // Read in the test process after the script, this confirms that both edits were stored
            // and come back as ints 1 and 4.
            Assert.Equal((1, 4), (settings.GetInt(CommonSettings.PREF_TXRESULT_INTERVAL), settings.GetInt(CommonSettings.PREF_TXRESULT_TIMEOUT)));
        }

        [Fact]
        public void Help_opens_the_help_page_of_each_payment_method()
        {
            string output = Device.Run("tap PayPalHelpCommand", "tap AthMovilHelpCommand");

            Assert.Contains("Browser: https://fuelbrand.example/en/service-stations/products-and-services/e-wallet", output);
            Assert.Contains("Browser: https://portal.athmovil.com", output);
        }

        [Fact]
        public void ATH_Movil_registration_registers_keeps_the_account_and_shows_ATH_pay_or_alerts_its_failure()
        {
            // Nothing is expected to answer on loopback port 1, so registration fails with an
            // alert and the device stays at log-in.
            string failed = Device.RunNewInstall("http://127.0.0.1:1/mpay", "tap AthMovilLoginCommand", "yes", "show");
            Assert.Contains("[Confirm] ATH Móvil", failed);
            Assert.Contains("[Alert] Error Registering Device", failed);
            Assert.Contains("Group: Login", failed);

            string output = Device.RunNewInstall(_server.RootUrl, "tap AthMovilLoginCommand", "yes", "show");
            (TotalAccountType type, int registration) = (Account.AccountType, Account.PaymentRegistrationId);
            Device.Run("tap AthMovilLogoutCommand", "yes");
            // Removes the ATH Movil package from the host's installed list before the script, so
            // log-in asks to install the app; answering no leaves the device at log-in.
            string notInstalled = Device.Run(() => PackageManager.InstalledPackages.Remove("com.evertec.athmovil.android"), "tap AthMovilLoginCommand", "no", "show");

            Assert.Contains("Group: AthPay", output);
            Assert.Equal(TotalAccountType.ATHMovil, type);
            Assert.True(registration > 0);
            Assert.Contains("[Confirm] ATH Móvil: The ATH Móvil app must be installed.", notInstalled);
            Assert.Contains("Group: Login", notInstalled);
        }

        [Fact]
        public void PayPal_log_in_cancelled_in_the_browser_ends_in_the_log_in_error()
        {
            // With approval off, the browser step ends as cancelled, which should give the log-in
            // error.
            string output = Device.RunNewInstall(_server.RootUrl, "tap PayPalLoginCommand", "show");

            Assert.Contains("== BraintreeLoginView", output);
            Assert.Contains("Intent: android.intent.action.VIEW https://www.paypal.com/", output);
            Assert.Contains("[Alert] Login Error", output);
            Assert.Contains("Group: Login", output);
        }

        [Fact]
        public void PayPal_log_in_approved_in_the_browser_adds_the_payment_method_and_shows_PayPal_pay()
        {
            PayPalClient.ApprovePayments(true);
            try
            {
                string output = Device.RunNewInstall(_server.RootUrl, "tap PayPalLoginCommand", "show");
                TotalAccountType type = Account.AccountType;
                Device.Run("tap PayPalLogoutCommand", "yes");

                Assert.DoesNotContain("[Alert]", output);
                // Home must appear after the Braintree log-in screen, meaning the flow came back
                // to Home.
                Assert.Contains("== HomeView", output.Split("== BraintreeLoginView")[1]);
                Assert.Contains("Group: PayPalPay", output);
                Assert.Equal(TotalAccountType.PayPal, type);
            }
            finally
            {
                PayPalClient.ApprovePayments(false);
            }
        }

        [Fact]
        public void Log_out_of_either_method_resets_the_wallet_and_shows_log_in()
        {
            string ath = Device.RunNewInstall(_server.RootUrl, "tap AthMovilLoginCommand", "yes", "tap AthMovilLogoutCommand", "yes", "show");
            // Read before the PayPal run, whose fresh install and log-out determine what the later
            // Account read returns.
            bool athLoggedIn = Account.IsLoggedIn;
            PayPalClient.ApprovePayments(true);
            string payPal = Device.RunNewInstall(_server.RootUrl, "tap PayPalLoginCommand", "tap PayPalLogoutCommand", "yes", "show");
            PayPalClient.ApprovePayments(false);

            // Only the text after the log-out confirmation is checked, because both runs also show
            // the Login group before logging in.
            Assert.Contains("Group: Login", ath.Split("[Confirm] Log Out")[1]);
            Assert.Contains("Group: Login", payPal.Split("[Confirm] Log Out")[1]);
            // Both reads must report logged out; the first covers ATH Movil and the second covers
            // PayPal.
            Assert.False(athLoggedIn || Account.IsLoggedIn);
        }
    }
}
