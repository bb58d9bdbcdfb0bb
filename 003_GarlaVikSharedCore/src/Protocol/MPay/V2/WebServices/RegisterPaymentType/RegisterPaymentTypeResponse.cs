/*
 * Response model that adds a long PaymentRegistrationID to ResponseBase's fields.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.RegisterPaymentType;

public class RegisterPaymentTypeResponse : ResponseBase
{
	public long PaymentRegistrationID { get; set; }
}
