/*
 * Request model that adds only a BraintreePaymentMethodType to the fields of RequestBase.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeGetClientToken;

public class BraintreeGetClientTokenRequest : RequestBase
{
	public BraintreePaymentMethodType BraintreePaymentMethodType { get; set; }
}
