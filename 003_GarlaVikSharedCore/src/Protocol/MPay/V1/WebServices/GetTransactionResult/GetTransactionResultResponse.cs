/*
 * Reply for GetTransactionResult, wrapping a single TransactionResult.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetTransactionResult
{
    public class GetTransactionResultResponse : Response
    {
        public TransactionResult TransactionResult { get; set; }

        public GetTransactionResultResponse()
        {

        }
    }
}
