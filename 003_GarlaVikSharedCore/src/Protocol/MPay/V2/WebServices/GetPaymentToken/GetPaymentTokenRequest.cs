/*
 * V2 payment token request naming the app install, client token, registration and payment method;
 * ReturnDisplayCard is a flag that defaults to false.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetPaymentToken;

public class GetPaymentTokenRequest : RequestBase
{
	public string AppInstallID { get; set; }

	public string ClientPaymentToken { get; set; }

	public long PaymentRegistrationID { get; set; }

	public string AppPaymentMethodID { get; set; }

	public bool ReturnDisplayCard { get; set; }
}
