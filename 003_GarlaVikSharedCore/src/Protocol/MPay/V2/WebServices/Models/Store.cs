//**********************************************
// Class Name	:	Store
// Purpose		:	model class defining details of a store
//**********************************************

using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;
using Newtonsoft.Json;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Models
{
	/// <summary>
	/// Holds only StoreCode. It is nested in MPayStoreLocation.Store.
	/// </summary>
	public class Store : JsonObjectBase
	{
		public string StoreCode { get; set; }
	}
}
