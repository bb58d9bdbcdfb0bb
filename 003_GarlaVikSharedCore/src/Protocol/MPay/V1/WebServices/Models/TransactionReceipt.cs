/*
 * Receipt text paired with the session ID it belongs to.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;

public class TransactionReceipt : BaseJsonObject
{
    /* Public properties */

    public long SessionID { get; set; }
    public string Receipt { get; set; }
}
