/*
 * Binds "GetTransactionReport" with no request, so the caller must supply one.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetTransactionReport
{
    public class GetTransactionReportService : Service
    {
        public const string METHOD_URL = "GetTransactionReport";

        public GetTransactionReportService()
            : base(METHOD_URL, null)
        {

        }
    }
}
