/*
 * Reply for the V2 add-payment-method call, carrying only the inherited Error.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeAddPaymentMethod;

public class BraintreeAddPaymentMethodResponse : ResponseBase
{
}
