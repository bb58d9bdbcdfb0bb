/*
 * Payment response that adds a display message and a string transaction ID to Response.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.PayByToken;

public class PaymentResponse : Response
{
    public string DisplayMessage { get; set; }
    public string TransID { get; set; }
}
