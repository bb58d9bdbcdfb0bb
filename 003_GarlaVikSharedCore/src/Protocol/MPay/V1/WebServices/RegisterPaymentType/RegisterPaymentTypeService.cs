/*
 * Service for RegisterPaymentType; its constructor gives the base Service the method name from
 * METHOD_URL.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.RegisterPaymentType;

public class RegisterPaymentTypeService : Service
{
    public const string METHOD_URL = "RegisterPaymentType";

    public RegisterPaymentTypeService() : base(METHOD_URL)
    {
    }
}
