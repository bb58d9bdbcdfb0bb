/*
 * Reply to the V1 pump activation call, adding a message text to the members inherited from
 * Response.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.ActivateStorePump;

public class ActivateStorePumpResponse : Response
{
	public string DisplayMessage { get; set; }
}
