/*
 * Request data for the V1 pump activation call. The constructor sets the strings to empty and
 * creates Store, so only the caller's DebugInfo and the CustomerPreferences field can start null.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.ActivateStorePump;

public class ActivateStorePumpRequest : Request
{
	public CustomerPreferences CustomerPreferences;

	public string Token { get; set; }

	public Store Store { get; set; }

	public string MerchantID { get; set; }

	public DebugInfo DebugInfo { get; set; }

	public ActivateStorePumpRequest(DebugInfo debugInfo)
	{
		Token = "";
		Store = new Store();
		MerchantID = "";
		DebugInfo = debugInfo;
	}
}
