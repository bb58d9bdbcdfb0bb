/*
 * Reply for GetPaymentToken, holding the session ID, the token and a mobile auth session ID.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetPaymentToken
{
    public class GetPaymentTokenResponse : Response
    {
        public long SessionID { get; set; }

        public string Token { get; set; }

        public string MobileAuthSessionID { get; set; }


        public GetPaymentTokenResponse()
        {

        }
    }
}
