/*
 * Service for GetTransactionReportEx; the constructor passes the METHOD_URL constant to the base
 * Service as the method name.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetTransactionReportEx;

public class GetTransactionReportExService : Service
{
    public const string METHOD_URL = "GetTransactionReportEx";

    public GetTransactionReportExService() : base(METHOD_URL)
    {
    }
}
