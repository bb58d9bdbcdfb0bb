namespace Pelbenex.Payments.Mobile.CyvoLix.Core.ViewModels.TransactionReceipt
{
    /// <summary>
    /// The views of <see cref="TransactionReceiptViewModel"/>; the second names are those TransactionReceiptView registers.
    /// </summary>
    public enum TransactionReceiptViewCoordinatorType
    {
        Activity,
        Success,
        Failure,

        Spinner = Activity
    }
}
