/*
 * Reply holding the V2 authorization amounts as decimals; the list is null until assigned.
 */
using System.Collections.Generic;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetAuthAmountList;

public class GetAuthAmountListResponse : ResponseBase
{
	public List<decimal> AuthAmounts { get; set; }
}
