/*
 * Service for GetTransactionResultEx; the constructor forwards the METHOD_URL constant to the base
 * Service as the method name to call.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetTransactionResultEx;

public class GetTransactionResultExService : Service
{
    public const string METHOD_URL = "GetTransactionResultEx";

    public GetTransactionResultExService() : base(METHOD_URL)
    {
    }
}
