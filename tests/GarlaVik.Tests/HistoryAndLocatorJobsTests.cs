/*
 * Drives the history, receipt and store-locator screens through scripted device runs against the
 * MPay server that the class fixture starts, and checks the text each run prints. A script is a
 * list of commands such as tap, type, select, show and gps. Run begins each test with
 * Device.RunNewInstall aimed at the fixture's root URL, and the follow-up steps of the same test,
 * ending in log-out, go through Device.Run. The history and receipt tests first play a fuel
 * purchase at pump 3 so the account has a transaction. They switch payment approval on for that
 * test and off again in finally.
 */
using System.Globalization;
using System.Linq;
using Com.Braintreepayments.Api;
using Xunit;

namespace GarlaVik.Tests
{
    /// <summary>The History, Receipt and Store locator jobs (issue 9), each played on the device host against the MPay stand-in; each ends logged out.</summary>
    public class HistoryAndLocatorJobsTests : IClassFixture<MPayServerFixture>
    {
        /// <summary>
        /// Script command that sets the device position; from here the locator lists store 0412 at
        /// DistanceMiles=0, so the fuel and locator scripts both start with it.
        /// </summary>
        private const string AtStore0412 = "gps 26.318556 -80.18131";

        private readonly MPayServerFixture _server;

        public HistoryAndLocatorJobsTests(MPayServerFixture server)
        {
            _server = server;
        }

        /// <summary>
        /// Passes the fixture's root URL so each test's first run talks to this class's server; the
        /// later steps of a test reuse that install through Device.Run.
        /// </summary>
        private string Run(params string[] script) => Device.RunNewInstall(_server.RootUrl, script);

        /// <summary>A PayPal fuel at pump 3 of store 0412, as FuelJobsTests plays it, back to Home.</summary>
        private static readonly string[] PayPalFuelAt0412 =
        {
            AtStore0412, "tap PayPalPayCommand", "type PumpID 3", "tap AuthorizationAmountCommand", "1", "tap ConfirmCommand",
            "tap ActivateCommand", "tap ResultCommand", "tap DoneCommand"
        };

        [Fact]
        public void History_shows_the_transactions_or_the_no_history_failure()
        {
            // Approval is a static switch on PayPalClient, so it is reset in finally to keep later
            // tests from inheriting it even when an assertion fails.
            PayPalClient.ApprovePayments(true);
            try
            {
                // First pass: a logged-in account with no purchases, which should show the
                // no-history failure.
                string none = Run("tap PayPalLoginCommand", "tap PayPalHistoryCommand", "show");
                // Leaves history and logs out, answering yes to the confirmation, before the
                // second fresh install.
                Device.Run("tap DoneCommand", "tap PayPalLogoutCommand", "yes");
                // One script: log in, play the fuel purchase, then open history and print it.
                string output = Run(new[] { "tap PayPalLoginCommand" }.Concat(PayPalFuelAt0412).Concat(new[] { "tap PayPalHistoryCommand", "show" }).ToArray());
                Device.Run("tap DoneCommand", "tap PayPalLogoutCommand", "yes");

                Assert.Contains("== TransactionHistoryView", none);
                Assert.Contains("Group: Failure", none);
                Assert.Contains("No history for this account.", none);
                Assert.Contains("== TransactionHistoryView", output);
                // Taking the text after the history tap keeps a Success group printed by earlier
                // screens of the fuel script from satisfying this check.
                Assert.Contains("Group: Success", output.Split("> tap PayPalHistoryCommand")[1]);
                Assert.Contains("HistoryData: 1 items", output);
                Assert.Contains("TransactionStatus=FuelTransactionComplete, IsValidResult=True, ResultAmount=$100.00", output);
            }
            finally
            {
                PayPalClient.ApprovePayments(false);
            }
        }

        [Fact]
        public void Receipt_of_a_history_transaction_shows_its_text_and_Done_returns_Home()
        {
            PayPalClient.ApprovePayments(true);
            try
            {
                // select 0 opens the first history entry; the second show after Done reveals which
                // screen Done returned to.
                string output = Run(new[] { "tap PayPalLoginCommand" }.Concat(PayPalFuelAt0412)
                    .Concat(new[] { "tap PayPalHistoryCommand", "select 0", "show", "tap DoneCommand", "show" }).ToArray());
                // Done has already returned Home, so only the log-out steps remain.
                Device.Run("tap PayPalLogoutCommand", "yes");

                Assert.Contains("== TransactionReceiptView", output);
                // The store name is checked only after select 0, so it must come from the receipt
                // and not from an earlier screen.
                Assert.Contains("Group: Success", output.Split("> select 0")[1]);
                Assert.Contains("ReceiptText = GarlaVik Fuels", output);
                Assert.Contains("Hillsboro West", output.Split("> select 0")[1]);
                Assert.Contains("PUMP# 3", output);
                Assert.Contains("FUEL TOTAL $100.00", output);
                // Last() is needed because the fuel script also taps Done; only the text after the
                // final Done tap shows where the receipt's Done lands.
                Assert.Contains("Group: PayPalPay", output.Split("> tap DoneCommand").Last());
            }
            finally
            {
                PayPalClient.ApprovePayments(false);
            }
        }

        [Fact]
        public void Store_locator_lists_the_stores_near_for_the_method_and_opens_the_map()
        {
            // Logs in with the ATH Movil method, confirms, sets the position, lists the nearby
            // stores, and then selects the first store to open its map.
            string output = Run("tap AthMovilLoginCommand", "yes", AtStore0412, "tap AthMovilLocatorCommand", "show", "select 0");
            // Same install, with the current and default thread cultures set to de-DE before the
            // script, where the decimal separator is a comma; the map URL must still match the
            // dotted coordinate.
            string commaDecimals = Device.Run(() => CultureInfo.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture = CultureInfo.GetCultureInfo("de-DE"),
                AtStore0412, "tap AthMovilLocatorCommand", "select 0");
            // back leaves the screen the map step ended on before the log-out.
            Device.Run("back", "tap AthMovilLogoutCommand", "yes");

            Assert.Contains("== StoreLocatorView", output);
            // The split keeps a Success group from the log-in screens out of this check.
            Assert.Contains("Group: Success", output.Split("> tap AthMovilLocatorCommand")[1]);
            Assert.Contains("ItemData: 3 items", output);
            Assert.Contains("StoreName=Hillsboro West, StoreCode=0412", output);
            Assert.Contains("Street=5800 W Hillsboro Blvd, City=Coconut Creek, State=FL, Zip=33073, DistanceMiles=0,", output);
            Assert.Contains("StoreName=Glades Road, StoreCode=0418", output);
            Assert.DoesNotContain("StoreCode=0415", output); // PayPal only
            // No Google Maps app on the device host, so the map opens as Google's web map (not the Maui "Map: " line).
            Assert.Contains("Browser: https://www.google.com/maps/search/?api=1&query=26.3185", output.Split("> select 0")[1]);
            // Asserts that the same dotted query appears under de-DE as under the default culture.
            Assert.Contains("Browser: https://www.google.com/maps/search/?api=1&query=26.3185", commaDecimals.Split("> select 0")[1]);
        }
    }
}
