/*
 * Ties the V1 card transaction cancel call to its method name through the Service base
 * constructor.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.CancelCardTransaction;

public class CancelCardTransactionService : Service
{
	public const string METHOD_URL = "CancelCardTransaction";

	public CancelCardTransactionService()
		: base(METHOD_URL)
	{
	}
}
