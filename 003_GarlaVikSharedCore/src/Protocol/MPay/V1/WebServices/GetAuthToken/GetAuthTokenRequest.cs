/*
 * The GetAuthToken request body is a Customer, built from the DebugInfo passed in.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetAuthToken
{
    public class GetAuthTokenRequest : Customer
    {
        public GetAuthTokenRequest(DebugInfo debugInfo)
            : base(debugInfo)
        {

        }
    }
}
