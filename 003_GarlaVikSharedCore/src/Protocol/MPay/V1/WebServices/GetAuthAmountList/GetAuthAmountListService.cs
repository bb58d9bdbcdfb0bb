/*
 * Service for the GetAuthAmountList method; the constructor hands the method name constant to the
 * base Service.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetAuthAmountList;

public class GetAuthAmountListService : Service
{
    public const string METHOD_URL = "GetAuthAmountList";

    public GetAuthAmountListService() : base(METHOD_URL)
    {
    }
}
