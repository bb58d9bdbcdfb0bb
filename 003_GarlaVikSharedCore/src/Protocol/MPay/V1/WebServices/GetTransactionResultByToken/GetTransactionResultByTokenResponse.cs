/*
 * Response for the token lookup, holding a single TransactionResult that stays null unless the
 * payload supplies one.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetTransactionResultByToken;

public class GetTransactionResultByTokenResponse : Response
{
	public TransactionResult TransactionResult { get; set; }
}
