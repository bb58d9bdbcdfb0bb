/*
 * Binds "GetTransactionReceipt" with no request, so the caller must supply one.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetTransactionReceipt
{
    public class GetTransactionReceiptService : Service
    {
        public const string METHOD_URL = "GetTransactionReceipt";

        public GetTransactionReceiptService()
            : base(METHOD_URL, null)
        {

        }
    }
}
