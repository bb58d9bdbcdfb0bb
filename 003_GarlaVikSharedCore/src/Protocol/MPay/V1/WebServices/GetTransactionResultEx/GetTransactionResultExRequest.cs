/*
 * Search request for GetTransactionResultEx that inherits a Query built in advance and adds a
 * WaitOnResponse flag.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetTransactionResultEx;

public class GetTransactionResultExRequest : SearchRequest
{
	public bool WaitOnResponse { get; set; }
}
