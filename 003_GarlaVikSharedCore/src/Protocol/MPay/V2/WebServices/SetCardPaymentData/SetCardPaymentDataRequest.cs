/*
 * V2 request that stores card payment data for a payment registration, tagged with an alternate
 * payment type, a gateway type and a version string; all members start at their defaults.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Types;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.SetCardPaymentData;

public class SetCardPaymentDataRequest : RequestBase
{
	public int PaymentRegistrationID { get; set; }

	public AltPaymentType AltPaymentType { get; set; }

	public PaymentGatewayType PaymentGatewayType { get; set; }

	public string Version { get; set; }

	public string CardPaymentData { get; set; }
}
