/*
 * V2 payment nonce plus customer details. The constructor creates CustomerInfo so nested fields
 * can be filled without a null check, while PaymentNonce starts null.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeAddPaymentMethod;

public class BraintreePaymentMethodProvision : JsonObjectBase
{
	public string PaymentNonce { get; set; }

	public BraintreeCustomerInfo CustomerInfo { get; set; }

	public BraintreePaymentMethodProvision()
	{
		CustomerInfo = new BraintreeCustomerInfo();
	}
}
