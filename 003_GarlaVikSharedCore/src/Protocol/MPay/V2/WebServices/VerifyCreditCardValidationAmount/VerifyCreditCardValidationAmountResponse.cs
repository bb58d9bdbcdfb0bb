/*
 * Response model that adds a user ID, an email and a credit card validation state to ResponseBase,
 * which also lets it serve as an IGetCreditCardValidationStateResponse.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Types;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.VerifyCreditCardValidationAmount;

public class VerifyCreditCardValidationAmountResponse : ResponseBase, IGetCreditCardValidationStateResponse
{
	public long UserID { get; set; }

	public string Email { get; set; }

	public eCreditCardValidationStateType CreditCardValidationState { get; set; }
}
