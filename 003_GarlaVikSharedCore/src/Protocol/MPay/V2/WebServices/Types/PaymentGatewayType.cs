/*
 * Payment gateway given to SetCardPaymentData; None is the zero default.
 */
namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Types
{
	public enum PaymentGatewayType
	{
		None = 0,
		Braintree = 1,
		NMI = 2,
		WorldPay = 3
	}
}
