/*
 * V1 preferences for a newly added payment method: whether it becomes the default, and its numeric
 * app-side ID.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.BraintreeAddPaymentMethod;

public class BraintreeMobileAppPaymentMethodPreferences : BaseJsonObject
{
	public bool MakeDefault { get; set; }

	public int AppPaymentMethodID { get; set; }
}
