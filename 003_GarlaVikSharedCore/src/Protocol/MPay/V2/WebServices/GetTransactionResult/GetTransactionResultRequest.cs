/*
 * Transaction result lookup by session ID, with a WaitOnResponse flag sent alongside it.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Models;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionResult;

public class GetTransactionResultRequest : SearchRequest
{
	public bool WaitOnResponse { get; set; }
}
