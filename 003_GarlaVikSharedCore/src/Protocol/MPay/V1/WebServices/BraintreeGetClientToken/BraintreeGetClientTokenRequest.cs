/*
 * V1 request for a client token, naming the merchant and the payment method type; both start
 * unset.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.BraintreeGetClientToken;

public class BraintreeGetClientTokenRequest : Request
{
	public string MerchantID { get; set; }

	public BraintreePaymentMethodType BraintreePaymentMethodType { get; set; }
}
