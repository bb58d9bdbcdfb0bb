/*
 * Holds the search for stores near a latitude and longitude within RangeMiles. It is filtered by
 * merchant and payment type.
 */
using System;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Types;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.FindStores
{
    public class FindStoresRequest : Request
    {
        public float SourceLatitude { get; set; }

        public float SourceLongitude { get; set; }

        public float RangeMiles { get; set; }

        public String MerchantID { get; set; }

        public eStorePaymentFilterType PaymentTypeFilter { get; set; }

        /// <summary>
        /// No defaults are set, so MerchantID starts null and the numeric fields start at zero.
        /// </summary>
        public FindStoresRequest()
        {

        }
    }
}
