/*
 * Base for lookups by mobile auth session ID, which starts as an empty string rather than null.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Models;

public class SearchRequest : RequestBase
{
	public string MobileAuthSessionID { get; set; }

	public SearchRequest()
	{
		MobileAuthSessionID = "";
	}
}
