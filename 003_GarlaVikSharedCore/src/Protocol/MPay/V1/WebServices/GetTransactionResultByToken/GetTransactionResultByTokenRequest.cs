/*
 * Request that looks up one transaction by token, narrowed by a transaction date string and a
 * decimal amount.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;


namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetTransactionResultByToken
{
	public class GetTransactionResultByTokenRequest : Request
	{
		public string Token { get; set; }
		public string TransactionDate { get; set; }
		public decimal Amount { get; set; }
	}
}
