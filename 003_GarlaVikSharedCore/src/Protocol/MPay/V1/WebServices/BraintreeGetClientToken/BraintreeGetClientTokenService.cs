/*
 * Ties the V1 client-token call to its method name by passing METHOD_URL to the Service base
 * constructor.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.BraintreeGetClientToken;

public class BraintreeGetClientTokenService : Service
{
	public const string METHOD_URL = "BraintreeGetClientToken";

	public BraintreeGetClientTokenService()
		: base(METHOD_URL)
	{
	}
}
