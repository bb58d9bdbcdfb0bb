/*
 * Asks for a transaction result by session ID alone.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetTransactionResult
{
    public class GetTransactionResultRequest : Request
    {
        public long SessionID { get; set; }

        public GetTransactionResultRequest()
        {

        }
    }
}
