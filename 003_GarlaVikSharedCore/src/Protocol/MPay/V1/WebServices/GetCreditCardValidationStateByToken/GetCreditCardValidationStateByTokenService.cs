/*
 * Binds "GetCreditCardValidationStateByToken" and takes its request at construction, so it is
 * ready to send.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetCreditCardValidationStateByToken
{
    public class GetCreditCardValidationStateByTokenService : Service
    {
        public const string METHOD_URL = "GetCreditCardValidationStateByToken";

        public GetCreditCardValidationStateByTokenService(GetCreditCardValidationStateByTokenRequest oRequest)
            : base(METHOD_URL, oRequest)
        {

        }
    }
}
