/*
 * Ties the V1 add-payment-method call to its method name by passing METHOD_URL to the Service base
 * constructor.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.BraintreeAddPaymentMethod;

public class BraintreeAddPaymentMethodService : Service
{
	public const string METHOD_URL = "BraintreeAddPaymentMethod";

	public BraintreeAddPaymentMethodService()
		: base(METHOD_URL)
	{
	}
}
