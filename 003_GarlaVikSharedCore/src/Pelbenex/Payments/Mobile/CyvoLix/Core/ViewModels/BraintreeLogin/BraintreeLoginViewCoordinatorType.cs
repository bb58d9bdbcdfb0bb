namespace Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.BraintreeLogin
{
    /// <summary>
    /// The views of <see cref="BraintreeLoginViewModel"/>; the second names are those BraintreeLoginView registers.
    /// </summary>
    public enum BraintreeLoginViewCoordinatorType
    {
        Activity,
        Error,

        ActivityIndicator = Activity
    }
}
