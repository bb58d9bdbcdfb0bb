/*
 * Fuel-sale transaction detail that adds pump, fuel type, unit price, quantity and unit of measure
 * to the shared TransactionDetail fields.
 */
namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;

public class FuelTransactionDetail : TransactionDetail
{
    /* Constructors */

    public FuelTransactionDetail()
    {
    }

    /* Public properties */

    public uint PumpID { get; set; }
    public string FuelType { get; set; }
    public float FuelPrice { get; set; }
    public float Quantity { get; set; }
    public string UnitsOfMeasure { get; set; }
}
