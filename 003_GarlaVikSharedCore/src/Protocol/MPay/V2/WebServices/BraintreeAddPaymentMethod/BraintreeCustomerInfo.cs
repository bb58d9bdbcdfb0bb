/*
 * Customer name, email and user ID nested in a V2 payment method provision; all start null until
 * set.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeAddPaymentMethod;

public class BraintreeCustomerInfo : JsonObjectBase
{
	public string FirstName { get; set; }

	public string LastName { get; set; }

	public string Email { get; set; }

	public string UserID { get; set; }
}
