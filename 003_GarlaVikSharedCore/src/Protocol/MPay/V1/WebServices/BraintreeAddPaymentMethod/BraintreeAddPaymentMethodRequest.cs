/*
 * Request for adding a payment method in V1. The constructor creates both nested objects so their
 * members can be set directly, while BraintreePaymentMethodType keeps its enum default until
 * assigned.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.BraintreeAddPaymentMethod;

public class BraintreeAddPaymentMethodRequest : Request
{
	public int PaymentRegistrationID { get; set; }

	public string AppInstallID { get; set; }

	public BraintreePaymentMethodProvision PaymentMethodProvision { get; set; }

	public BraintreeMobileAppPaymentMethodPreferences MobileAppPaymentMethodPreferences { get; set; }

	public BraintreePaymentMethodType BraintreePaymentMethodType { get; set; }

	public BraintreeAddPaymentMethodRequest()
	{
		PaymentMethodProvision = new BraintreePaymentMethodProvision();
		MobileAppPaymentMethodPreferences = new BraintreeMobileAppPaymentMethodPreferences();
	}
}
