//**********************************************
// Class Name	:	Customer
// Purpose		:	class defining customer details
//**********************************************

using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Models
{
	/// <summary>
	/// Request object carrying the customer's email, PIN and password, with a flag asking for
	/// display card data; anything RequestBase defines comes with it.
	/// </summary>
	public class Customer : RequestBase
	{
		public string Email { get; set; }
		public string PIN { get; set; }
		public string Password { get; set; }
		public bool ReturnDisplayCard { get; set; }
		public DebugInfo DebugInfo { get; set; }

		/// <summary>
		/// The base constructor runs first; a null argument is stored as is, so DebugInfo is then
		/// null.
		/// </summary>
		public Customer(DebugInfo debugInfo)
			: base()
		{
			this.DebugInfo = debugInfo;
		}
	}
}
