/*
 * Response carrying a long PaymentRegistrationID in addition to the inherited Response fields.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.RegisterPaymentType;

public class RegisterPaymentTypeResponse : Response
{
    public long PaymentRegistrationID { get; set; }
}
