namespace Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.TransactionResult
{
    /// <summary>
    /// The views of <see cref="TransactionResultViewModel"/>; the second names are those TransactionResultView registers.
    /// </summary>
    public enum TransactionResultViewCoordinatorType
    {
        Activity,
        Success,
        Failure,

        Spinner = Activity
    }
}
