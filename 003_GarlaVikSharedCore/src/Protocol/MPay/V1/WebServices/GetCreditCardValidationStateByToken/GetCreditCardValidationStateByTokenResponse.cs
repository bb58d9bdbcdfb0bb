/*
 * By-token reply with the same members and interface as the email-and-PIN variant.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Types;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetCreditCardValidationStateByToken
{
    public class GetCreditCardValidationStateByTokenResponse : Response, IGetCreditCardValidationStateResponse
    {
        public long UserID { get; set; }

        public string Email { get; set; }

        public eCreditCardValidationStateType CreditCardValidationState { get; set; }

        public GetCreditCardValidationStateByTokenResponse()
        {

        }
    }
}
