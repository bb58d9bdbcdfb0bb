/*
 * V2 request to cancel a transaction, identified by session ID, merchant, store and pump. The
 * constructor sets MobileAuthSessionID to empty and creates Store; MerchantID stays null and
 * PumpID stays 0.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Models;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Types;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.CancelTransaction;

public class CancelTransactionRequest : RequestBase
{
	public string MobileAuthSessionID { get; set; }

	public string MerchantID { get; set; }

	public Store Store { get; set; }

	public uint PumpID { get; set; }

	public CancelTransactionRequest()
	{
		MobileAuthSessionID = "";
		Store = new Store();
	}
}
