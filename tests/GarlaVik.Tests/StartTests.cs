using System.Linq;
using Xunit;

namespace GarlaVik.Tests
{
    public class StartTests
    {
        [Fact]
        public void Program_starts_at_Home_in_log_in_state_and_reads_back_a_preference_changed_in_settings()
        {
            string output = Device.Run(new[] { "show", "menu homeview_actionbar_menu_settings" }
                .Concat(Device.PointAt("http://127.0.0.1:1/mpay"))
                .Concat(new[] { "back", "menu homeview_actionbar_menu_about" }).ToArray());

            Assert.Contains("== HomeView", output);
            Assert.Contains("Group: Login", output);
            Assert.Contains("PayPalLoginCommand", output);
            Assert.Contains("== PreferenceView", output);
            Assert.Contains("[Alert] About", output);
            Assert.Contains("Merchant: " + MPayServerFixture.MerchantId, output);
            Assert.Contains("URL: http://127.0.0.1:1/mpay/", output);
        }
    }
}
