/*
 * Unlike the services above, which take no arguments, this service must be built with its request.
 * The constructor forwards that request to the base Service together with the method name.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.VerifyCreditCardValidationAmount;

public class VerifyCreditCardValidationAmountService : Service
{
    public const string METHOD_URL = @"VerifyCreditCardValidationAmount";

    public VerifyCreditCardValidationAmountService(VerifyCreditCardValidationAmountRequest oRequest)
        : base(METHOD_URL, oRequest)
    {
    }
}
