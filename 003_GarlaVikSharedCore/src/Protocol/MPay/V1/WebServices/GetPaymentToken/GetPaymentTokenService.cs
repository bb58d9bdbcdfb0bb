/*
 * Binds "GetPaymentToken" with no request, so the caller must supply one.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetPaymentToken
{
    public class GetPaymentTokenService : Service
    {
        public const string METHOD_URL = "GetPaymentToken";

        public GetPaymentTokenService()
            : base(METHOD_URL, null)
        {

        }
    }
}
