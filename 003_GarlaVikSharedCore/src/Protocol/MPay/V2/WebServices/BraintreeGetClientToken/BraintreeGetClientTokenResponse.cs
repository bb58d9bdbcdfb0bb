/*
 * Response model that adds one string, ClientToken, to the fields inherited from ResponseBase.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeGetClientToken;

public class BraintreeGetClientTokenResponse : ResponseBase
{
	public string ClientToken { get; set; }
}
