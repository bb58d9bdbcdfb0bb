/*
 * One payment line item: a product code, a float quantity and unit price, and a decimal line
 * amount.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.PayByToken;

public class SalesInfo : BaseJsonObject
{
	public string ProductCode { get; set; }
	public float Quantity { get; set; }
	public float Price { get; set; }
	public decimal Amount { get; set; }
}
