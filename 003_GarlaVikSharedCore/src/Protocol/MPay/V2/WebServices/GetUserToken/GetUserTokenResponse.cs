/*
 * Response model that adds no members to GetTokenResponseBase.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Models;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetUserToken;

public class GetUserTokenResponse : GetTokenResponseBase
{
}
