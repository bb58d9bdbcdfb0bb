/*
 * V2 store address request for a merchant's store. The constructor creates Store and keeps the
 * caller's DebugInfo, leaving MerchantID null.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Models;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetStoreAddress;

public class GetStoreAddressRequest : RequestBase
{
	public string MerchantID { get; set; }

	public Store Store { get; set; }

	public DebugInfo DebugInfo { get; set; }

	public GetStoreAddressRequest(DebugInfo debugInfo)
	{
		Store = new Store();
		DebugInfo = debugInfo;
	}
}
