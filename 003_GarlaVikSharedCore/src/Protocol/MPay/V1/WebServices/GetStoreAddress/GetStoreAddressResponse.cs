/*
 * Reply for GetStoreAddress, holding a single store location.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetStoreAddress
{
    public class GetStoreAddressResponse : Response
    {
        public MPayStoreLocation Store { get; set; }

        public GetStoreAddressResponse()
        {

        }
    }
}
