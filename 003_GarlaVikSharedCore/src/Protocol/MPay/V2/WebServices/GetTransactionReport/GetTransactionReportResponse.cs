/*
 * Response model that adds a List of TransactionResult to ResponseBase; the list stays null until
 * something assigns it.
 */
using System.Collections.Generic;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Models;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionReport;

public class GetTransactionReportResponse : ResponseBase
{
	public List<TransactionResult> TransactionResults { get; set; }
}
