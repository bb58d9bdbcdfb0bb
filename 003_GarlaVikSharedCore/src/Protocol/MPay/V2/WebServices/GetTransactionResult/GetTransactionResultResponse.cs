/*
 * Reply carrying a TransactionResult, whose getters turn its fuel or inside-store detail into
 * display strings.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Models;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionResult;

public class GetTransactionResultResponse : ResponseBase
{
	public TransactionResult TransactionResult { get; set; }
}
