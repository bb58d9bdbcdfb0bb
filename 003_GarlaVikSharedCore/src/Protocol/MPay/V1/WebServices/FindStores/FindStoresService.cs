/*
 * Binds the "FindStores" method segment. No request is set, so one must be supplied before
 * sending.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.FindStores
{
    public class FindStoresService : Service
    {
        public const string METHOD_URL = "FindStores";

        public FindStoresService()
            : base(METHOD_URL, null)
        {

        }
    }
}
