/*
 * Reply to the V1 card transaction cancel call, adding a message text to Response.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.CancelCardTransaction;

public class CancelCardTransactionResponse : Response
{
	public string DisplayMessage { get; set; }
}
