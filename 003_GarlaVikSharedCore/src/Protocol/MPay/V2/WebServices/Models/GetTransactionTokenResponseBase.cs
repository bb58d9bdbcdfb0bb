/*
 * Token reply base that adds a merchant ID to GetTokenResponseBase.
 */
namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Models;

public class GetTransactionTokenResponseBase : GetTokenResponseBase
{
	public string MerchantID { get; set; }
}
