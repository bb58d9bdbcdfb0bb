/*
 * Holds one transaction's status and its fuel or inside-store detail, and derives display strings
 * from them. TransactionStatus picks the detail each Result getter reads: FuelTransactionComplete
 * reads FuelTransactionResult, InsideStoreTransactionComplete reads InsideStoreTransactionResult,
 * and any other status gives an empty string. Each Result getter catches every exception and
 * returns what it had built, so a missing detail object yields an empty string instead of
 * throwing.
 */
using System;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Types;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Models;

public class TransactionResult : JsonObjectBase
{
	public string MobileAuthSessionID { get; set; }

	public string Token { get; set; }

	public TransactionStatusType TransactionStatus { get; set; }

	public FuelTransactionDetail FuelTransactionResult { get; set; }

	public InsideStoreTransactionDetail InsideStoreTransactionResult { get; set; }

	/// <summary>
	/// True only for the two complete statuses; GetPOSType checks it before touching a detail
	/// object.
	/// </summary>
	public bool IsValidResult
	{
		get
		{
			if (TransactionStatus != TransactionStatusType.FuelTransactionComplete)
			{
				return TransactionStatus == TransactionStatusType.InsideStoreTransactionComplete;
			}
			return true;
		}
	}

	/// <summary>
	/// Formats the amount as dollars with two decimals and grouping; for example, 1234.5 becomes
	/// "$1,234.50" under a culture that groups with commas and uses a dot for decimals.
	/// </summary>
	public string ResultAmount
	{
		get
		{
			string result = "";
			try
			{
				switch (TransactionStatus)
				{
				case TransactionStatusType.FuelTransactionComplete:
					result = "$" + FuelTransactionResult.Amount.ToString("#,##0.00");
					break;
				case TransactionStatusType.InsideStoreTransactionComplete:
					result = "$" + InsideStoreTransactionResult.Amount.ToString("#,##0.00");
					break;
				}
			}
			catch (Exception)
			{
			}
			return result;
		}
	}

	/// <summary>
	/// For fuel, prices the first sales item to three decimals over the unit name; for example,
	/// price 3.459 with unit Gallon gives "$3.459/Gallon". A null unit leaves nothing after the
	/// slash. Without sales items the result stays "N/A", and inside-store always gives "N/A".
	/// </summary>
	public string ResultUnitPrice
	{
		get
		{
			string result = "";
			try
			{
				switch (TransactionStatus)
				{
				case TransactionStatusType.FuelTransactionComplete:
					result = "N/A";
					if (FuelTransactionResult?.SalesItems?.Count > 0)
					{
						SalesItem salesItem = FuelTransactionResult.SalesItems[0];
						result = "$" + salesItem.Price.ToString("#,##0.000") + "/" + Convert.ToString(FuelTransactionResult.UnitsOfMeasure);
					}
					break;
				case TransactionStatusType.InsideStoreTransactionComplete:
					result = "N/A";
					break;
				}
			}
			catch (Exception)
			{
			}
			return result;
		}
	}

	/// <summary>
	/// Joins the first fuel item's quantity and unit with a literal "(s)"; for example, quantity 10
	/// with Gallon gives "10 Gallon(s)". The "N/A" rules are the same as in ResultUnitPrice.
	/// </summary>
	public string ResultQuantity
	{
		get
		{
			string result = "";
			try
			{
				switch (TransactionStatus)
				{
				case TransactionStatusType.FuelTransactionComplete:
					result = "N/A";
					if (FuelTransactionResult?.SalesItems?.Count > 0)
					{
						SalesItem salesItem = FuelTransactionResult.SalesItems[0];
						result = Convert.ToString(salesItem.Quantity) + " " + Convert.ToString(FuelTransactionResult.UnitsOfMeasure) + "(s)";
					}
					break;
				case TransactionStatusType.InsideStoreTransactionComplete:
					result = "N/A";
					break;
				}
			}
			catch (Exception)
			{
			}
			return result;
		}
	}

	/// <summary>
	/// Turns the chosen detail's numeric TransactionID into text; for example, 987 becomes "987".
	/// </summary>
	public string ResultTransactionID
	{
		get
		{
			string result = "";
			try
			{
				switch (TransactionStatus)
				{
				case TransactionStatusType.FuelTransactionComplete:
					result = Convert.ToString(FuelTransactionResult.TransactionID);
					break;
				case TransactionStatusType.InsideStoreTransactionComplete:
					result = Convert.ToString(InsideStoreTransactionResult.TransactionID);
					break;
				}
			}
			catch (Exception)
			{
			}
			return result;
		}
	}

	/// <summary>
	/// Convert.ToString on a string returns the same reference, so a null approval code comes back
	/// as null, not empty.
	/// </summary>
	public string ResultApprovalCode
	{
		get
		{
			string result = "";
			try
			{
				switch (TransactionStatus)
				{
				case TransactionStatusType.FuelTransactionComplete:
					result = Convert.ToString(FuelTransactionResult.NpcApprovalCode);
					break;
				case TransactionStatusType.InsideStoreTransactionComplete:
					result = Convert.ToString(InsideStoreTransactionResult.NpcApprovalCode);
					break;
				}
			}
			catch (Exception)
			{
			}
			return result;
		}
	}

	/// <summary>
	/// Returns the first fuel item's description, with null turned into an empty string.
	/// </summary>
	public string ResultFuelType
	{
		get
		{
			string result = "";
			try
			{
				switch (TransactionStatus)
				{
				case TransactionStatusType.FuelTransactionComplete:
					result = "N/A";
					if (FuelTransactionResult?.SalesItems?.Count > 0)
					{
						SalesItem salesItem = FuelTransactionResult.SalesItems[0];
						result = salesItem.Description ?? "";
					}
					break;
				case TransactionStatusType.InsideStoreTransactionComplete:
					result = "N/A";
					break;
				}
			}
			catch (Exception)
			{
			}
			return result;
		}
	}

	/// <summary>
	/// Returns Unknown unless IsValidResult holds. It has no try block, so a complete status with a
	/// null detail object throws.
	/// </summary>
	public StorePosType GetPOSType()
	{
		StorePosType result = StorePosType.Unknown;
		if (IsValidResult)
		{
			switch (TransactionStatus)
			{
			case TransactionStatusType.FuelTransactionComplete:
				result = FuelTransactionResult.PosType;
				break;
			case TransactionStatusType.InsideStoreTransactionComplete:
				result = InsideStoreTransactionResult.PosType;
				break;
			}
		}
		return result;
	}
}
