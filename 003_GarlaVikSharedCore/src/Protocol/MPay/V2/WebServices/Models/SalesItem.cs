//**********************************************
// Class Name	:	SalesItem
// Purpose		:	model class defining sales' details of a Store
//**********************************************
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;
using Newtonsoft.Json;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Models
{
	/// <summary>
	/// Description starts empty rather than null. Quantity and Price are float while Amount is
	/// decimal, so Amount need not equal their product exactly.
	/// </summary>
	public class SalesItem : JsonObjectBase
	{
		public string Description { get; set; } = string.Empty;
		public float Quantity { get; set; }
		public float Price { get; set; }
		public decimal Amount { get; set; }
	}
}
