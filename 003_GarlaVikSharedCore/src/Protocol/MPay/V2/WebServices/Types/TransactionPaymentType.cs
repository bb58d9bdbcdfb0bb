namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Types
{
	/// <summary>
	/// Whether the transaction was a fuel or inside store transaction.  Inside store transactions
	/// currently may only exist for non-Zipulator sales but they will happen with the Zip App in
	/// the near future.  For this reason, we encode the type into the JSON document as its schema will
	/// remain the same for future proofing.  For fuel transations themselves, we need a delivery matter
	/// value to ensure we attempt the sale properly.
	/// </summary>
	public enum TransactionPaymentType
	{
		/// <summary>
		/// Fuel is 0, so a missing or default value reads as a fuel transaction. Keep the values
		/// stable because the type is encoded into the JSON document.
		/// </summary>
		Fuel = 0,
		InsideStore = 1
	}
}
