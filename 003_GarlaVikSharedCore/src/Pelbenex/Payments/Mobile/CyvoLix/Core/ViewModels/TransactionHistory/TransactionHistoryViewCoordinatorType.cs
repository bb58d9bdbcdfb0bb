namespace Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.TransactionHistory
{
    /// <summary>
    /// The views of <see cref="TransactionHistoryViewModel"/>; the second names are those TransactionHistoryView registers.
    /// </summary>
    public enum TransactionHistoryViewCoordinatorType
    {
        Activity,
        Success,
        Failure,

        Spinner = Activity
    }
}
