/*
 * Transaction section of a payment, carrying the payment type, a date string, a decimal amount and
 * tip, the merchant, store, lane and operator identifiers, and the authorization code.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Types;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.PayByToken;

public class Transaction : BaseJsonObject
{
	public eTransactionPaymentType TransactionType { get; set; }
	public string TransactionDate { get; set; }
	public decimal Amount { get; set; }
	public decimal TipAmount { get; set; }
	public string TransactionID { get; set; }
	public string MerchantID { get; set; }
	/// <summary>
	/// The numeric StoreID and the string StoreCode are separate members and are set independently.
	/// </summary>
	public uint StoreID { get; set; }
	public string StoreCode { get; set; }
	public string LaneID { get; set; }
	public string OperatorID { get; set; }
	public string AuthCode { get; set; }
}
