/*
 * Binds "GetTransactionResult" with no request, so the caller must supply one.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetTransactionResult
{
    public class GetTransactionResultService : Service
    {
        public const string METHOD_URL = "GetTransactionResult";

        public GetTransactionResultService()
            : base(METHOD_URL, null)
        {

        }
    }
}
