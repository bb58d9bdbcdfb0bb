/*
 * Token-based counterpart of the card validation state reply. It has the same user ID, email and
 * state members and implements the same IGetCreditCardValidationStateResponse interface.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Types;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetCreditCardValidationStateByToken;

public class GetCreditCardValidationStateByTokenResponse : ResponseBase, IGetCreditCardValidationStateResponse
{
	public long UserID { get; set; }

	public string Email { get; set; }

	public eCreditCardValidationStateType CreditCardValidationState { get; set; }
}
