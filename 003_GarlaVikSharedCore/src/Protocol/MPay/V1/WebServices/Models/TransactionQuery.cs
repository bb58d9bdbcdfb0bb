/*
 * Query criteria that identify a transaction by session ID and token, used by search requests.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;

public class TransactionQuery : BaseJsonObject
{
    public long SessionID { get; set; }
    public string Token { get; set; }
}
