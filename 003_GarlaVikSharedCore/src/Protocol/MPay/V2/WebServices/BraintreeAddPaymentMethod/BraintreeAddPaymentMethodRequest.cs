/*
 * V2 request for adding a payment method. The constructor creates PaymentMethodProvision so its
 * nonce and customer fields can be set at once; AppPaymentMethodID is a string, and the other
 * members keep their defaults.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeAddPaymentMethod;

public class BraintreeAddPaymentMethodRequest : RequestBase
{
	public int PaymentRegistrationID { get; set; }

	public string AppInstallID { get; set; }

	public BraintreePaymentMethodProvision PaymentMethodProvision { get; set; }

	public string AppPaymentMethodID { get; set; }

	public BraintreePaymentMethodType BraintreePaymentMethodType { get; set; }

	public BraintreeAddPaymentMethodRequest()
	{
		PaymentMethodProvision = new BraintreePaymentMethodProvision();
	}
}
