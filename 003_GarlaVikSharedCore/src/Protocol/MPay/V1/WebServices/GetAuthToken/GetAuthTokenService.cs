using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetAuthToken
{
    public class GetAuthTokenService : Service
    {
        public const string METHOD_URL = "GetAuthToken";

        public GetAuthTokenService() : base(METHOD_URL, null)
        {

        }
        /// <summary>
        /// The Customer passed here becomes the JSON body, and the call to the base constructor
        /// requires Customer to be usable as a Request.
        /// </summary>
        public GetAuthTokenService(Customer oCustomerRequest)
            : base(METHOD_URL, oCustomerRequest)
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
