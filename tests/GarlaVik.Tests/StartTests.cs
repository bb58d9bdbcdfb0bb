/*
 * Checks, with a single show command on the device, that the app starts at Home in the log-in
 * state and offers both log-in commands.
 */
using Xunit;

namespace GarlaVik.Tests
{
    public class StartTests
    {
        [Fact]
        public void Program_starts_at_Home_in_log_in_state_with_its_commands()
        {
            string output = Device.Run("show");

            Assert.Contains("== HomeView", output);
            Assert.Contains("Group: Login", output);
            Assert.Contains("PayPalLoginCommand", output);
            Assert.Contains("AthMovilLoginCommand", output);
        }
    }
}
