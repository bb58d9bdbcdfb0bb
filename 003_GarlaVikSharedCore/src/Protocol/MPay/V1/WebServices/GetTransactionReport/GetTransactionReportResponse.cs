/*
 * Reply for GetTransactionReport, listing the TransactionResult entries.
 */
using System.Collections.Generic;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetTransactionReport
{
    public class GetTransactionReportResponse : Response
    {
        public List<TransactionResult> TransactionResults { get; set; }

        public GetTransactionReportResponse()
        {

        }
    }
}
