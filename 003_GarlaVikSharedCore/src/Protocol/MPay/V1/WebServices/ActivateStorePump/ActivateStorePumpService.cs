/*
 * Binds the V1 pump activation call to its method name by passing METHOD_URL to the Service base
 * constructor.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.ActivateStorePump;

public class ActivateStorePumpService : Service
{
	public const string METHOD_URL = "ActivateStorePump";

	public ActivateStorePumpService()
		: base(METHOD_URL)
	{
	}
}
