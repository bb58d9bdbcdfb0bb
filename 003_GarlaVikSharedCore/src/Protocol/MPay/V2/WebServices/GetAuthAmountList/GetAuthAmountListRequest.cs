/*
 * V2 request asking for the authorization amount list of one merchant.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetAuthAmountList;

public class GetAuthAmountListRequest : RequestBase
{
	public string MerchantID { get; set; }
}
