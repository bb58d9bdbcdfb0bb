/*
 * Binds "GetCreditCardValidationState" and requires the request at construction, so the
 * parameterless ExecuteAsync can send it.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetCreditCardValidationState
{
    public class GetCreditCardValidationStateService : Service
    {
        public const string METHOD_URL = "GetCreditCardValidationState";

        public GetCreditCardValidationStateService(GetCreditCardValidationStateRequest oRequest)
            : base(METHOD_URL, oRequest)
        {

        }
    }
}
