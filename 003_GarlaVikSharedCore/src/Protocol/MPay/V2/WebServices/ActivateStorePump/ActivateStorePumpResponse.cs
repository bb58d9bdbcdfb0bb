/*
 * Reply to the V2 pump activation call, adding a message text beside the Error inherited from
 * ResponseBase.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.ActivateStorePump;

public class ActivateStorePumpResponse : ResponseBase
{
	public string DisplayMessage { get; set; }
}
