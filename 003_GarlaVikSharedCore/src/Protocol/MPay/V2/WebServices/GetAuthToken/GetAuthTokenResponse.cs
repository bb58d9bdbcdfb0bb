/*
 * V2 auth token reply that adds MerchantID, which starts as an empty string so it is not null
 * before assignment.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Models;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetAuthToken;

public class GetAuthTokenResponse : GetTokenResponseBase
{
	public string MerchantID { get; set; }

	public GetAuthTokenResponse()
	{
		MerchantID = "";
	}
}
