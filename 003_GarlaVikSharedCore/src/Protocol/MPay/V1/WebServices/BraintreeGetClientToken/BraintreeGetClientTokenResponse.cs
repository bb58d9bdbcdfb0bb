/*
 * Reply to the V1 client-token call, adding the ClientToken string to Response.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.BraintreeGetClientToken;

public class BraintreeGetClientTokenResponse : Response
{
	public string ClientToken { get; set; }
}
