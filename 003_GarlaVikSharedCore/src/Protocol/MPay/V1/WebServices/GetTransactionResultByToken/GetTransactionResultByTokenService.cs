/*
 * Service for GetTransactionResultByToken; its constructor gives the base Service the method name
 * held in the public METHOD_URL constant.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetTransactionResultByToken
{
    public class GetTransactionResultByTokenService : Service
    {
        public const string METHOD_URL = "GetTransactionResultByToken";

        public GetTransactionResultByTokenService() : base(METHOD_URL)
        {
        }
    }
}
