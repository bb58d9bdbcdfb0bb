/*
 * Base search request whose constructor creates Query up front, so callers can set its fields
 * without first checking for null.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;

public class SearchRequest : Request
{
    public SearchRequest()
    {
        Query = new TransactionQuery();
    }

    public TransactionQuery Query { get; set; }
}
