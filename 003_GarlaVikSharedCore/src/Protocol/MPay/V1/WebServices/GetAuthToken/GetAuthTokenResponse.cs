/*
 * Reply for GetAuthToken, holding the token, session, merchant, and the two display card values.
 */
using System;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetAuthToken
{
    public class GetAuthTokenResponse : Response
    {
        public String Token { get; set; }
        public long SessionID { get; set; }
        public String MerchantID { get; set; }
        public DisplayCard PseudoCardNumber { get; set; }
        public DisplayCard LoyaltyCardNumber { get; set; }
        
        public GetAuthTokenResponse()
        {
            // Only MerchantID gets a default here. The other reference members stay null unless
            // the reply JSON supplies them.
            MerchantID = "";
        }  
    }
}
