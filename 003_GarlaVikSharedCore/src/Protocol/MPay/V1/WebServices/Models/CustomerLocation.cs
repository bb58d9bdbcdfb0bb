/*
 * Location payload whose constructor zeroes both coordinates and empties every string, so none of
 * them starts as null.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;

public class CustomerLocation : BaseJsonObject
{
    /* Constructors */

    public CustomerLocation()
    {
        Latitude = 0;
        Longitude = 0;
        GPSTimestamp = "";
        IP = "";
        StoreCode = "";
        // This is computed once from the StoreCode just set to empty, so it starts false and does
        // not change when StoreCode is changed later.
        IsStoreIDSetByGPS = StoreCode.Length > 0;
    }

    /* Public properties */

    public float Latitude { get; set; }

    public float Longitude { get; set; }
    public string GPSTimestamp { get; set; }
    public string IP { get; set; }
    public string StoreCode { get; set; }
    public bool IsStoreIDSetByGPS { get; set; }
}
