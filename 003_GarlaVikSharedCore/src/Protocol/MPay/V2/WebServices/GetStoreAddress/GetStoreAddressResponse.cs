/*
 * Reply to the V2 store address call, returning the store as a single MPayStoreLocation.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Models;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetStoreAddress;

public class GetStoreAddressResponse : ResponseBase
{
	public MPayStoreLocation Store { get; set; }
}
