using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetAuthToken
{
    public class GetAuthTokenService : Service
    {
        public const string SERVICE_URL_GET_AUTH_TOKEN = "GetAuthToken";

        public GetAuthTokenService() : base(SERVICE_URL_GET_AUTH_TOKEN, null)
        {

        }
        public GetAuthTokenService(Customer oCustomerRequest)
            : base(SERVICE_URL_GET_AUTH_TOKEN, oCustomerRequest)
        {

        }

        /*
         * Request Values: The exact email address 
         * The PIN - must be entered without spaces.
         * 
         * Response Values: The primary MPay Account card ( pseudo-card-number ) 
         * as well as the "loyalty plus" / " loyalty affinity" (customer) 
         * card number
         * 
         */

    }
}
