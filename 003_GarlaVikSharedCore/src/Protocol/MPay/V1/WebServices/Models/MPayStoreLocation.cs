/*
 * Store location record combining merchant and store identity, POS type, postal address,
 * coordinates, a distance in miles, a payment account ID and whether the store is connected to the
 * mobile host.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Types;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;

public class MPayStoreLocation : BaseJsonObject
{
    /* Public properties */

    public string MerchantName { get; set; }

    public string MerchantID { get; set; }
    public string StoreName { get; set; }
    public string StoreCode { get; set; }
    /// <summary>
    /// This value can be passed to IsReceiptSupported to learn whether the store's POS type
    /// supports receipts.
    /// </summary>
    public eStorePosType PosType { get; set; }
    public string Street { get; set; }
    public string City { get; set; }
    public string State { get; set; }
    public string Zip { get; set; }
    public float DistanceMiles { get; set; }
    public float Latitude { get; set; }
    public float Longitude { get; set; }
    public bool ConnectedToMobileHost { get; set; }
    public string PaymentAccountID { get; set; }
}
