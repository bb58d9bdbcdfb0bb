/*
 * Asks for one store's address by merchant and store code.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetStoreAddress
{
    public class GetStoreAddressRequest : Request
    {
        /// <summary>
        /// The exact ID received from the /GetMerchantID/
        /// </summary>
        public string MerchantID { get; set; }

        public string StoreCode { get; set; }

        public DebugInfo DebugInfo { get; set; }

        public GetStoreAddressRequest(DebugInfo debugInfo)
            : base()
        {
            MerchantID = "";
            StoreCode = "";
            // The given DebugInfo is kept as-is and serialized with the other fields; the two
            // string fields start as "".
            DebugInfo = debugInfo;
        }
    }
}
