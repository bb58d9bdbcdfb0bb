/*
 * Starts at one, so a default zero value matches no named member.
 */
namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Types
{
	public enum PELBENEXPaymentType
	{
		Braintree = 1,
		PayGroup = 2
	}
}
