using System.Linq;
using Android.App;
using ATHMovil.Purchase.Model.Manager;
using Com.Braintreepayments.Api;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Types;
using MvvmCross.Binding.BindingContext;
using Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.TransactionResult;
using Xunit;

namespace GarlaVik.Tests
{
    /// <summary>The fuel jobs from Pay on Home, each played on the device host against the MPay stand-in; each ends logged out.</summary>
    public class FuelJobsTests : IClassFixture<MPayServerFixture>
    {
        // Store 0412 takes both methods; 0418 takes ATH only; far from every store there is none.
        private const string AtStore0412 = "gps 26.318556 -80.18131";

        private readonly MPayServerFixture _server;

        public FuelJobsTests(MPayServerFixture server)
        {
            _server = server;
        }

        private string Run(params string[] script) => Device.RunNewInstall(_server.RootUrl, script);

        /// <summary>The fuel result that the Fuel Result screen on top shows.</summary>
        private static TransactionResultEx? FuelResult =>
            ((TransactionResultViewModel)((IMvxBindingContextOwner)ActivityTask.Top!).BindingContext.DataContext!).SuccessTransactionResult;

        /// <summary>From Pay on Home to Activation's request: pump 3 of store 0412, the first authorisation amount.</summary>
        private static string[] FuelAt0412(string payCommand) => new[]
        {
            AtStore0412, $"tap {payCommand}", "type PumpID 3", "tap AuthorizationAmountCommand", "1", "tap ConfirmCommand", "tap ActivateCommand", "show"
        };

        [Fact]
        public void PayPal_fuel_activates_the_pump_and_shows_the_fuel_result()
        {
            PayPalClient.ApprovePayments(true);
            try
            {
                // Logs in with PayPal and pays through Activation at pump 3 of store 0412, then
                // opens the Fuel Result and prints it for the asserts below.
                string output = Run(new[] { "tap PayPalLoginCommand" }.Concat(FuelAt0412("PayPalPayCommand"))
                    .Concat(new[] { "tap ResultCommand", "show" }).ToArray());
                // A second run taps Done, prints Home's groups and logs out, answering yes to the
                // confirmation; only the PayPalPay group is checked in its output.
                string done = Device.Run("tap DoneCommand", "show", "tap PayPalLogoutCommand", "yes");

                Assert.DoesNotContain("[Alert]", output);
                Assert.Contains("== ActivationView", output);
                Assert.Contains("== TransactionResultView", output);
                Assert.Contains("TransactionStatus=FuelTransactionComplete", output);
                Assert.Contains("ResultAmount=$100.00", output);
                Assert.Contains("Group: PayPalPay", done);
            }
            finally
            {
                PayPalClient.ApprovePayments(false);
            }
        }
        [Fact]
        public void ATH_fuel_approved_in_ATH_Movil_activates_the_pump_and_shows_the_fuel_result()
        {
            PurchaseManager.ApprovePurchases(true);
            try
            {
                string output = Run(new[] { "tap AthMovilLoginCommand", "yes" }.Concat(FuelAt0412("AthMovilPayCommand"))
                    .Append("tap ResultCommand").ToArray());
                // Read before the next run, because Done there replaces the Fuel Result screen on
                // top.
                TransactionResultEx? result = FuelResult;
                string done = Device.Run("tap DoneCommand", "show", "tap AthMovilLogoutCommand", "yes");

                Assert.DoesNotContain("[Alert]", output);
                Assert.Contains("== AthPaymentView", output);
                // Index 1 is the text after the first ActivationView header, so Success must
                // appear after Activation; if no header was printed, the index fails the test.
                Assert.Contains("Group: Success", output.Split("== ActivationView")[1]);
                Assert.Equal(eTransactionStatusType.FuelTransactionComplete, result?.TransactionStatus);
                Assert.Equal(("3", "$100.00"), (result?.FuelTransactionResult.PumpID.ToString(), result?.ResultAmount));
                Assert.Contains("Group: AthPay", done);
            }
            finally
            {
                PurchaseManager.ApprovePurchases(false);
            }
        }

        [Fact]
        public void ATH_fuel_cancelled_in_ATH_Movil_alerts_the_payment_error_and_returns_Home()
        {
            // ApprovePurchases is not set here, and the other ATH test clears it in its finally,
            // so the payment in ATH Móvil does not complete.
            string output = Run(new[] { "tap AthMovilLoginCommand", "yes" }.Concat(FuelAt0412("AthMovilPayCommand")).ToArray());
            Device.Run("tap AthMovilLogoutCommand", "yes");

            Assert.Contains("[Alert] ATH Móvil: The payment could not be completed.", output);
            Assert.DoesNotContain("== ActivationView", output);
            // The only show is the last line of FuelAt0412, so this checks the Home screen the app
            // returned to after the alert.
            Assert.Contains("Group: AthPay", output.Split("> show")[1]);
        }

        [Fact]
        public void Cancel_on_Activation_cancels_the_pump_and_Done_returns_Home()
        {
            PayPalClient.ApprovePayments(true);
            try
            {
                // The action bar's cancel item opens Cancellation; the splits check that Success
                // follows the cancel and that PayPalPay follows Done.
                string output = Run(new[] { "tap PayPalLoginCommand" }.Concat(FuelAt0412("PayPalPayCommand"))
                    .Concat(new[] { "menu activationview_actionbar_menu_cancel", "show", "tap DoneCommand", "show" }).ToArray());
                Device.Run("tap PayPalLogoutCommand", "yes");

                Assert.Contains("== CancellationView", output);
                Assert.Contains("Group: Success", output.Split("> menu activationview_actionbar_menu_cancel")[1]);
                Assert.Contains("Group: PayPalPay", output.Split("> tap DoneCommand")[1]);
            }
            finally
            {
                PayPalClient.ApprovePayments(false);
            }
        }

        [Fact]
        public void Pay_with_no_store_near_alerts_and_stays_Home()
        {
            // Outside test mode (the custom host option), as a user's install is: test mode would open Location anyway.
            string output = Run("tap AthMovilLoginCommand", "yes", "pref pref_host_option default",
                $"pref pref_webservice_default_root_url {_server.RootUrl}", "gps 27.5 -81.5", "tap AthMovilPayCommand", "show");
            Device.Run("tap AthMovilLogoutCommand", "yes");

            Assert.Contains("[Alert] Location Validation: No participating store that accepts ATH Móvil was found", output);
            Assert.DoesNotContain("== LocationView", output);
            Assert.Contains("Group: AthPay", output.Split("> show")[1]);
        }

        [Fact]
        public void Pay_at_a_store_not_connected_alerts_and_stays_Home()
        {
            // Same steps as the test above, at a position where a store is found but the app
            // reports it unavailable instead of opening Location.
            string output = Run("tap AthMovilLoginCommand", "yes", "pref pref_host_option default",
                $"pref pref_webservice_default_root_url {_server.RootUrl}", "gps 26.3183 -80.0995", "tap AthMovilPayCommand", "show");
            Device.Run("tap AthMovilLogoutCommand", "yes");

            Assert.Contains("Mobile payment is temporarily unavailable at this store.", output);
            Assert.DoesNotContain("== LocationView", output);
            Assert.Contains("Group: AthPay", output.Split("> show")[1]);
        }
    }
}
