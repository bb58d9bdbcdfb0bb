/*
 * Service for PayByToken; the constructor passes the method name constant to the base Service.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.PayByToken;

public class PayByTokenService : Service
{
    public const string METHOD_URL = "PayByToken";

    public PayByTokenService() : base(METHOD_URL)
    {
    }
}
