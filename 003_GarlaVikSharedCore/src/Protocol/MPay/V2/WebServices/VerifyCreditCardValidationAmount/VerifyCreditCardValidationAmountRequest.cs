/*
 * Request model whose constructor starts UserID and Amount at zero and MerchantID at the empty
 * string, so MerchantID is not null unless a caller sets it so.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.VerifyCreditCardValidationAmount;

public class VerifyCreditCardValidationAmountRequest : RequestBase
{
	public VerifyCreditCardValidationAmountRequest()
	{
		UserID = 0L;
		Amount = 0.0m;
		MerchantID = string.Empty;
	}

	public long UserID { get; set; }

	public decimal Amount { get; set; }

	public string MerchantID { get; set; }
}
