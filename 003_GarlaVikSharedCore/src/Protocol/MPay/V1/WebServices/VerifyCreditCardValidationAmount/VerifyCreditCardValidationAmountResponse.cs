/*
 * Response to the validation-amount check, carrying a user ID and email and reporting the card's
 * validation state as an eCreditCardValidationStateType value.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Types;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.VerifyCreditCardValidationAmount;

public class VerifyCreditCardValidationAmountResponse : Response
{
	public VerifyCreditCardValidationAmountResponse()
	{
	}

	public long UserID { get; set; }

	public string Email { get; set; }

	public eCreditCardValidationStateType CreditCardValidationState { get; set; }
}
