namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Types
{
	/// <summary>
	/// TransactionNotFound is 0, so a default or missing status reads as not found. Only values 2
	/// and 3 mean the transaction completed.
	/// </summary>
	public enum TransactionStatusType
	{
		/// <summary>
		/// Represents a transaction with an ID that could not be found.
		/// </summary>
		TransactionNotFound = 0,

		/// <summary>
		/// Indicates the POS payment flow is in optimization race condition.
		/// </summary>
		InProgress = 1,

		/// <summary>
		/// Indicates a successfully and completed POS fueling operation.
		/// </summary>
		FuelTransactionComplete = 2,

		/// <summary>
		/// Indicates a successful and completed POS inside store operation.
		/// </summary>
		InsideStoreTransactionComplete = 3
	}
}
