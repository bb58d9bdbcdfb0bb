/*
 * Request model whose PaymentType Newtonsoft.Json writes as the enum member's name rather than its
 * number, alongside an app install ID and a client payment token.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Types;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.RegisterPaymentType;

public class RegisterPaymentTypeRequest : RequestBase
{
	[JsonConverter(typeof(StringEnumConverter))]
	public PELBENEXPaymentType PaymentType { get; set; }

	public string AppInstallID { get; set; }

	public string ClientPaymentToken { get; set; }
}
