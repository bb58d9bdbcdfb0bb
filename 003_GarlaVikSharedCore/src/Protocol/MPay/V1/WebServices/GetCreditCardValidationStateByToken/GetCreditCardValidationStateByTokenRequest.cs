/*
 * Asks for the card validation state by token and merchant, not by email and PIN.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetCreditCardValidationStateByToken
{
    public class GetCreditCardValidationStateByTokenRequest : Request
    {
        public string Token { get; set; }

        public string MerchantID { get; set; }

        public GetCreditCardValidationStateByTokenRequest()
        {
            Token = "";
            MerchantID = "";
        }
    }
}
