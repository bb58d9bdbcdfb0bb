/*
 * Fuel purchase detail that adds the pump number and the unit name TransactionResult uses to label
 * prices and quantities.
 */
namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Models;

public class FuelTransactionDetail : TransactionDetail
{
	public uint PumpID { get; set; }

	public string UnitsOfMeasure { get; set; }
}
