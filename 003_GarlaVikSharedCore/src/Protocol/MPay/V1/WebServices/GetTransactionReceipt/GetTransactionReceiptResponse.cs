/*
 * Reply for GetTransactionReceipt, wrapping one TransactionReceipt.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetTransactionReceipt
{
    public class GetTransactionReceiptResponse : Response
    {
        public TransactionReceipt TransactionReceipt { get; set; }

        public GetTransactionReceiptResponse()
        {

        }
    }
}
