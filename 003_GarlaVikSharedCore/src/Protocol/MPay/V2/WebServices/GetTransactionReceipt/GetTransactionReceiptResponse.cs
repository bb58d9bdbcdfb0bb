/*
 * Reply carrying the V2 transaction receipt, which is null unless the response fills it.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Models;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionReceipt;

public class GetTransactionReceiptResponse : ResponseBase
{
	public TransactionReceipt TransactionReceipt { get; set; }
}
