//**********************************************
// Class Name	:	TransactionReceipt
// Purpose		:	Model class defining receipt of a transaction
//**********************************************
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;
using Newtonsoft.Json;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Models
{
	/// <summary>
	/// No defaults are set. SessionID starts at zero and Receipt starts null.
	/// </summary>
	public class TransactionReceipt : JsonObjectBase
	{
		public long SessionID { get; set; }
		public string Receipt { get; set; }
	}
}
