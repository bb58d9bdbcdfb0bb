/*
 * Response for GetAuthAmountList carrying a list of decimal amounts; the list has no initializer,
 * so it is null unless something fills it.
 */
using System.Collections.Generic;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetAuthAmountList;

public class GetAuthAmountListResponse : Response
{
	public List<decimal> AuthAmounts { get; set; }
}
