/*
 * Names the alternative payment kind sent along with card payment data.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.SetCardPaymentData;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Types
{
	public enum AltPaymentType
	{
		None = 0,
		ApplePay = 1,
		GooglePay = 2,
		CreditCard = 3
	}
}
