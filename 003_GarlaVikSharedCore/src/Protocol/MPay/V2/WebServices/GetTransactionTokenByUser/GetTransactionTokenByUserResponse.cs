/*
 * Response model that adds no members to GetTransactionTokenResponseBase.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Models;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionTokenByUser;

public class GetTransactionTokenByUserResponse : GetTransactionTokenResponseBase
{
}
