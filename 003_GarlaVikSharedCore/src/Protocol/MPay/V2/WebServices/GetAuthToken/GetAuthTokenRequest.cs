/*
 * V2 auth token request built on Customer, forwarding the given DebugInfo to the Customer
 * constructor.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Models;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetAuthToken;

public class GetAuthTokenRequest : Customer
{
	public GetAuthTokenRequest(DebugInfo debugInfo)
		: base(debugInfo)
	{
	}
}
