/*
 * Reply for FindStores, holding the matching store locations as a list.
 */
using System.Collections.Generic;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.FindStores
{
    public class FindStoresResponse : Response
    {
        public List<MPayStoreLocation> Stores { get; set; }

        public FindStoresResponse()
        {

        }
    }
}
