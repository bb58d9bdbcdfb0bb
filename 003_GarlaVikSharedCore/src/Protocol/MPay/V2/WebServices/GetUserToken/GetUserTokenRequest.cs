/*
 * Request model that adds an email and a nullable password to RequestBase's fields.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetUserToken;

public class GetUserTokenRequest : RequestBase
{
	public string Email { get; set; }

	public string? Password { get; set; }
}
