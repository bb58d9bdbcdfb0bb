/*
 * V2 pump activation request that names the store, the pump and the merchant. The constructor sets
 * Token to empty and creates Store, while MerchantID and CustomerPreferences stay null and PumpID
 * stays 0.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Models;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.ActivateStorePump;

public class ActivateStorePumpRequest : RequestBase
{
	public string Token { get; set; }

	public Store Store { get; set; }

	public uint PumpID { get; set; }

	public string MerchantID { get; set; }

	public CustomerPreferences CustomerPreferences { get; set; }

	public DebugInfo DebugInfo { get; set; }

	public ActivateStorePumpRequest(DebugInfo debugInfo)
	{
		Token = "";
		Store = new Store();
		DebugInfo = debugInfo;
	}
}
