/*
 * One sold line item: a description, a quantity and a unit price as floats, and the line amount as
 * a decimal.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;

public class SalesItem : BaseJsonObject
{
    public string Description { get; set; }
    public float Quantity { get; set; }
    public float Price { get; set; }
    public decimal Amount { get; set; }
}
