/*
 * Request to verify a credit card validation amount for a user and merchant. The constructor sets
 * a zero user ID, a zero amount and an empty merchant ID, so nothing starts as null.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.VerifyCreditCardValidationAmount;

public class VerifyCreditCardValidationAmountRequest : Request
{
    public VerifyCreditCardValidationAmountRequest()
    {
        UserID = 0L;
        Amount = 0.0m;
        MerchantID = string.Empty;
    }

    public long UserID { get; set; }

    public decimal Amount { get; set; }

    public string MerchantID { get; set; }
}
