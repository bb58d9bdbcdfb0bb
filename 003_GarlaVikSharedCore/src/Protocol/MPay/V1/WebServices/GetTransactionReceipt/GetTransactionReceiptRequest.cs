/*
 * Receipt lookup that sends the inherited SearchRequest fields unchanged.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetTransactionReceipt
{
    public class GetTransactionReceiptRequest : SearchRequest
    {
        public GetTransactionReceiptRequest()
            : base()
        {

        }
    }
}
