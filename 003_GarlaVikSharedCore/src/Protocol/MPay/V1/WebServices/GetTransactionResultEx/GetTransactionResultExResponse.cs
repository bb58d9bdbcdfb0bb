/*
 * Response for GetTransactionResultEx carrying one TransactionResultEx, whose fuel detail takes
 * its price and quantity from its sales items.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetTransactionResultEx;

public class GetTransactionResultExResponse : Response
{
	public TransactionResultEx TransactionResult { get; set; }
}
