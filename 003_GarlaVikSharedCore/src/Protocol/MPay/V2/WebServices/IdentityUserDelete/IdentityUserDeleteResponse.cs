/*
 * Reply to the V2 user delete call; ConfirmDeleteId is a public field that is null unless set.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.IdentityUserDelete;

public class IdentityUserDeleteResponse : ResponseBase
{
	public string ConfirmDeleteId;
}
