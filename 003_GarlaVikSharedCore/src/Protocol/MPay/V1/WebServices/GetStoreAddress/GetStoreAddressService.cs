/*
 * Binds "GetStoreAddress" with no request, so the caller must supply one.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetStoreAddress
{
    public class GetStoreAddressService : Service
    {
        public const string METHOD_URL = "GetStoreAddress";

        public GetStoreAddressService()
            : base(METHOD_URL, null)
        {

        }
    }
}
