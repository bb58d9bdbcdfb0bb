/*
 * Ties the V1 device-info call to its method name by passing METHOD_URL to the Service base
 * constructor.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.BraintreeCustomerDeviceInfo;

public class BraintreeCustomerDeviceInfoService : Service
{
	public const string METHOD_URL = "BraintreeCustomerDeviceInfo";

	public BraintreeCustomerDeviceInfoService()
		: base(METHOD_URL)
	{
	}
}
