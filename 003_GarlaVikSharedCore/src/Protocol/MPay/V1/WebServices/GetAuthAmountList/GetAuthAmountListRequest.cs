/*
 * Request for GetAuthAmountList that sends only a merchant ID string.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetAuthAmountList;

public class GetAuthAmountListRequest : Request
{
	public string MerchantID { get; set; }
}
