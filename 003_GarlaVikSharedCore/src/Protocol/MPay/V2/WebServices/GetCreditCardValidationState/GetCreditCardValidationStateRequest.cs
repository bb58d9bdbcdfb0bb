/*
 * V2 request for a card validation state, looked up by email and PIN for a merchant; all three
 * strings start empty.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetCreditCardValidationState;

public class GetCreditCardValidationStateRequest : RequestBase
{
	public string Email { get; set; }

	public string PIN { get; set; }

	public string MerchantID { get; set; }

	public GetCreditCardValidationStateRequest()
	{
		Email = "";
		PIN = "";
		MerchantID = "";
	}
}
