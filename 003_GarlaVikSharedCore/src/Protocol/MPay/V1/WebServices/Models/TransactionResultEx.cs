/*
 * Extended transaction result built on FuelTransactionDetailEx, whose price and quantity come from
 * its first sales item. TransactionStatus picks the detail object: the fuel detail for a completed
 * fuel sale and the in-store detail for a completed in-store sale. GetPOSType and the Result
 * display properties follow that choice. The display properties return an empty string for any
 * other status or when reading the detail throws.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Types;
using System;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;

public class TransactionResultEx : BaseJsonObject
{
	/* Constructors */

	public TransactionResultEx()
	{
	}

	/* Public properties */

	public long SessionID { get; set; }
	public string Token { get; set; }
	public eTransactionStatusType TransactionStatus { get; set; }
	public FuelTransactionDetailEx FuelTransactionResult { get; set; }
	public InsideStoreTransactionDetail InsideStoreTransactionResult { get; set; }

	/* Validation methods */

	public bool IsValidResult => TransactionStatus == eTransactionStatusType.FuelTransactionComplete ||
	                             TransactionStatus == eTransactionStatusType.InsideStoreTransactionComplete;

    /// <summary>
    /// Returns the POS type that was used for this transaction
    /// </summary>
    /// <returns>POS Type that was used for this transaction</returns>
    public eStorePosType GetPOSType()
    {
        // The type stays Unknown unless the status is one of the two completions, and in that case
        // IsReceiptSupported reports false.
        eStorePosType type = eStorePosType.Unknown;
        if (IsValidResult)
        {
            switch (TransactionStatus)
            {
                case eTransactionStatusType.FuelTransactionComplete:
                    type = FuelTransactionResult.PosType;
                    break;
                case eTransactionStatusType.InsideStoreTransactionComplete:
                    type = InsideStoreTransactionResult.PosType;
                    break;
            }
        }
        return type;
    }

    /* Public properties */

    public string ResultAmount
    {
        get
        {
            string result = "";
            try
            {
                switch (TransactionStatus)
                {
                    case eTransactionStatusType.FuelTransactionComplete:
                        // Decimal amount with thousands grouping and two decimals in the current
                        // culture, so 2500 becomes "$2,500.00".
                        result = "$" + FuelTransactionResult.Amount.ToString("#,##0.00");
                        break;
                    case eTransactionStatusType.InsideStoreTransactionComplete:
                        result = "$" + InsideStoreTransactionResult.Amount.ToString("#,##0.00");
                        break;
                }
            }
            catch (Exception ex)
            {
            }

            return result;
        }
    }

    public string ResultUnitPrice
    {
        get
        {
            string result = "";

            try
            {
                switch (TransactionStatus)
                {
                    case eTransactionStatusType.FuelTransactionComplete:
                        // The price comes from the first sales item through FuelUnitPrice, which
                        // is 0 when there are no sales items, giving "$0.000/" followed by the
                        // unit.
                        float price = FuelTransactionResult?.FuelUnitPrice ?? 0.0f;
                        // A first item priced at 3.199 with UnitsOfMeasure "Liter" yields
                        // "$3.199/Liter", and a null unit leaves the text ending in the slash.
                        result = "$" + price.ToString("#,##0.000") + "/" +
                                    Convert.ToString(FuelTransactionResult.UnitsOfMeasure);
                        break;
                    case eTransactionStatusType.InsideStoreTransactionComplete:
                        // In-store sales show "N/A" instead of a price.
                        result = "N/A";
                        break;
                }
            }
            catch (Exception ex)
            {
            }

            return result;
        }
    }

    public string ResultQuantity
    {
        get
        {
            string result = "";
            try
            {
                switch (TransactionStatus)
                {
                    case eTransactionStatusType.FuelTransactionComplete:
                        // The quantity comes from the first sales item. A quantity of 12.75 with
                        // "Liter" gives "12.75 Liter(s)", and no items at all give "0 Liter(s)".
                        float quantity = FuelTransactionResult?.FuelQuantity ?? 0.0f;
                        result = Convert.ToString(quantity) + " " +
                                    Convert.ToString(FuelTransactionResult.UnitsOfMeasure) + "(s)";
                        break;
                    case eTransactionStatusType.InsideStoreTransactionComplete:
                        result = "N/A";
                        break;
                }
            }
            catch (Exception ex)
            {
            }

            return result;
        }
    }

    public string ResultTransactionID
    {
        get
        {
            string result = "";
            try
            {
                switch (TransactionStatus)
                {
                    case eTransactionStatusType.FuelTransactionComplete:
                        // The long TransactionID becomes decimal text, and it reads "0" when it
                        // was never set.
                        result = Convert.ToString(FuelTransactionResult.TransactionID);
                        break;
                    case eTransactionStatusType.InsideStoreTransactionComplete:
                        result = Convert.ToString(InsideStoreTransactionResult.TransactionID);
                        break;
                }
            }
            catch (Exception ex)
            {
            }

            return result;
        }
    }

    public string ResultApprovalCode
    {
        get
        {
            string result = "";
            try
            {
                switch (TransactionStatus)
                {
                    case eTransactionStatusType.FuelTransactionComplete:
                        // Convert.ToString passes a string through unchanged, so a null approval
                        // code is returned as null, not as "".
                        result = Convert.ToString(FuelTransactionResult.NpcApprovalCode);
                        break;
                    case eTransactionStatusType.InsideStoreTransactionComplete:
                        result = Convert.ToString(InsideStoreTransactionResult.NpcApprovalCode);
                        break;
                }
            }
            catch (Exception ex)
            {
            }

            return result;
        }
    }
}
