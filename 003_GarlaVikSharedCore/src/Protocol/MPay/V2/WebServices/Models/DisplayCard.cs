//**********************************************
// Class Name	:	DisplayCard
// Purpose		:	model class defining Display card's details
//**********************************************
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;
using Newtonsoft.Json;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Types;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Models
{
	/// <summary>
	/// Card details for display: the card number, the barcode format to render it in, and a token.
	/// With no constructor, the string members start as null.
	/// </summary>
	public class DisplayCard : JsonObjectBase
	{
		public string CardNumber { get; set; }
		public BarCodeFormatType BarCodeFormat { get; set; }
		public string Token { get; set; }
	}

	
}
