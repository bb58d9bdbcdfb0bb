/*
 * Request model that adds a mobile auth session ID, token, email, BraintreePaymentMethodType and
 * an integer MaxRows to RequestBase's fields.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionReport;

public class GetTransactionReportRequest : RequestBase
{
	public string MobileAuthSessionID { get; set; }

	public string Token { get; set; }

	public string Email { get; set; }

	public BraintreePaymentMethodType BraintreePaymentMethodType { get; set; }

	public int MaxRows { get; set; }
}
