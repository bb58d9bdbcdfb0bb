/*
 * Fuel transaction detail that holds its line items in SalesItems and derives grade, unit price
 * and quantity from the first item only; any later items are ignored by these properties.
 */
using System.Collections.Generic;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;

public class FuelTransactionDetailEx : TransactionDetail
{
	/* Constructors */

	public FuelTransactionDetailEx()
	{
	}

	/* Public properties */
	public uint PumpID { get; set; }
	public string UnitsOfMeasure { get; set; }
	public List<SalesItem> SalesItems { get; set; }

    /// <summary>
    /// Falls back to "Unknown" when the list is null or empty or the first item has no description.
    /// For example, a first item described as "Diesel" gives "Diesel".
    /// </summary>
    public string FuelGrade
    {
        get
        {
            string result = "Unknown";
            if (SalesItems != null && SalesItems.Count > 0)
            {
                if (SalesItems[0].Description != null)
                    result = SalesItems[0].Description;
            }
            return result;
        }
    }

    /// <summary>
    /// Both the price and the quantity read 0 when there is no first item.
    /// </summary>
    public float FuelUnitPrice
    {
        get
        {
            float result = 0;
            if (SalesItems != null && SalesItems.Count > 0)
            {
                result = SalesItems[0].Price;
            }
            return result;
        }
    }

    public float FuelQuantity
    {
        get
        {
            float result = 0;
            if (SalesItems != null && SalesItems.Count > 0)
            {
                result = SalesItems[0].Quantity;
            }
            return result;
        }
    }
}
