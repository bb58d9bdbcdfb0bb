namespace Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.Cancellation
{
    /// <summary>
    /// The views of <see cref="CancellationViewModel"/>; the second names are those CancellationView registers.
    /// </summary>
    public enum CancellationViewCoordinatorType
    {
        Activity,
        Success,
        Failure,

        ActivityIndicator = Activity
    }
}
