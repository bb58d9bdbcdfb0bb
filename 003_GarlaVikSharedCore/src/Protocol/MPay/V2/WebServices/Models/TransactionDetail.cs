/*
 * Purchase detail shared by fuel and inside-store transactions: a date held as a string, merchant
 * and store, POS type, amount and currency, IDs and codes, and line items. TransactionResult reads
 * Amount, TransactionID, NpcApprovalCode and PosType from it.
 */
using System.Collections.Generic;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Types;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Models;

public class TransactionDetail : JsonObjectBase
{
	public string TransactionDate { get; set; }

	public string MerchantID { get; set; }

	public Store Store { get; set; }

	public string StoreName { get; set; }

	public string StoreDescription { get; set; }

	public StorePosType PosType { get; set; }

	public decimal Amount { get; set; }

	public string CurrencyType { get; set; }

	public long TransactionID { get; set; }

	public string NpcApprovalCode { get; set; }

	public string PayPalTransactionID { get; set; }

	public string InvoiceID { get; set; }

	/// <summary>
	/// Starts null; TransactionResult reads only index 0, and only after a null and count check.
	/// </summary>
	public List<SalesItem> SalesItems { get; set; }

	public BraintreePaymentMethodType BraintreePaymentMethodType { get; set; }
}
