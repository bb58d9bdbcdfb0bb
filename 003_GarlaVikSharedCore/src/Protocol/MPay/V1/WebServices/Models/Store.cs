/*
 * Store code paired with a pump ID; both are unset until assigned.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;

public class Store : BaseJsonObject
{
	public string StoreCode { get; set; }
	public uint PumpID { get; set; }
}
