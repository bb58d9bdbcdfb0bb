namespace Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.Home
{
    /// <summary>
    /// The views of <see cref="HomeViewModel"/>; the second names are those HomeView registers.
    /// </summary>
    public enum HomeViewCoordinatorType
    {
        Login,
        PayPalPay,
        AthPay,
        Activity,

        /// <summary>
        /// No account yet: log in with PayPal or register ATH Móvil.
        /// </summary>
        Landing = Login,

        /// <summary>
        /// Logged in with PayPal: pay, history, locator, help, log out.
        /// </summary>
        Home = PayPalPay,

        /// <summary>
        /// Registered with ATH Móvil: pay, history, locator, help, log out.
        /// </summary>
        WebPage = AthPay,

        ActivityIndicator = Activity
    }
}
