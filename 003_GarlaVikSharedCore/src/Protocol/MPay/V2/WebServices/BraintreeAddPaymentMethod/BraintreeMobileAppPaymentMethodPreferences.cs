/*
 * V2 preferences for an added payment method: a default flag and a string app-side ID.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeAddPaymentMethod;

public class BraintreeMobileAppPaymentMethodPreferences : JsonObjectBase
{
	public bool MakeDefault { get; set; }

	public string AppPaymentMethodID { get; set; }
}
