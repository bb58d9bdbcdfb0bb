/*
 * Pay-by-token request whose constructor builds Payment in advance, and through it a Transaction
 * and an empty SalesDetail list, so the nested fields can be filled straight away.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.PayByToken;

public class PayByTokenRequest : Request
{
    public PayByTokenRequest()
    {
        Payment = new Payment();
    }

    public string Token { get; set; }

    public Payment Payment { get; set; }
}
