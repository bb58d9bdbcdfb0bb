/*
 * Binds the ATHSavePaymentResponse method name to the base Service through the constructor, and
 * exposes that name as a public constant.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.ATHSavePaymentResponse;

public class ATHSavePaymentResponseService : Service
{
    public const string METHOD_URL = "ATHSavePaymentResponse";

    public ATHSavePaymentResponseService() : base(METHOD_URL)
    {
    }
}
