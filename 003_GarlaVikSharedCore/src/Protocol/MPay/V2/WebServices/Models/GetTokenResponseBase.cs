//**********************************************
// Class Name	:	GetTokenResponseBase
// Purpose		:	Provides token on request
//**********************************************
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Models
{
	/// <summary>
	/// Result of a token request: the token, the mobile auth session ID and display card data,
	/// added to whatever ResponseBase supplies.
	/// </summary>
	public class GetTokenResponseBase : ResponseBase
	{
		public string Token { get; set; }
		public string MobileAuthSessionID { get; set; }
		public DisplayCard DisplayCard { get; set; }
	}
}
