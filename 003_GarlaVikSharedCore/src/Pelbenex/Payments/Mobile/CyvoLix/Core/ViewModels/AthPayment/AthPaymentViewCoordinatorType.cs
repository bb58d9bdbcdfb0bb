namespace Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.AthPayment
{
    /// <summary>
    /// The views of <see cref="AthPaymentViewModel"/>; the second names are those AthPaymentView registers.
    /// </summary>
    public enum AthPaymentViewCoordinatorType
    {
        Activity,
        Failure,

        ActivityIndicator = Activity
    }
}
