/*
 * Request body for the ATHSavePaymentResponse call, carrying one string field, PurchaseResponse.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.ATHSavePaymentResponse;

public class ATHSavePaymentResponseRequest : Request
{
	public string PurchaseResponse { get; set; }
}
