/*
 * Response for GetTransactionReportEx holding a list of TransactionResultEx entries, each of which
 * builds its own amount, price and quantity display strings.
 */
using System.Collections.Generic;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetTransactionReportEx;

public class GetTransactionReportExResponse : Response
{
    public List<TransactionResultEx> TransactionResults { get; set; }
}
