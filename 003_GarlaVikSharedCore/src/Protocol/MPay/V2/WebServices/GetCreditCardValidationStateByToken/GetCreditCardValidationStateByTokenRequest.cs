/*
 * V2 request for a card validation state, looked up by token for a merchant; both strings start
 * empty.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetCreditCardValidationStateByToken;

public class GetCreditCardValidationStateByTokenRequest : RequestBase
{
	public string Token { get; set; }

	public string MerchantID { get; set; }

	public GetCreditCardValidationStateByTokenRequest()
	{
		Token = "";
		MerchantID = "";
	}
}
