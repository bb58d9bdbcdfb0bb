/*
 * Request model that adds one flag, ReturnDisplayCard, to the fields inherited from RequestBase.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionTokenByUser;

public class GetTransactionTokenByUserRequest : RequestBase
{
	public bool ReturnDisplayCard { get; set; }
}
