/*
 * Reply to the V2 cancel call, adding a message text beside the inherited Error.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.CancelTransaction;

public class CancelTransactionResponse : ResponseBase
{
	public string DisplayMessage { get; set; }
}
