/*
 * Payment body pairing one Transaction with a list of SalesInfo line items; the constructor
 * creates both, so neither starts as null.
 */
using System.Collections.Generic;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Types;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.PayByToken;

public class Payment : BaseJsonObject
{
	public Payment()
	{
		Transaction = new Transaction();
		SalesDetail = new List<SalesInfo>();
	}
	
	public Transaction Transaction { get; set; }
	public List<SalesInfo> SalesDetail { get; set; }
}
