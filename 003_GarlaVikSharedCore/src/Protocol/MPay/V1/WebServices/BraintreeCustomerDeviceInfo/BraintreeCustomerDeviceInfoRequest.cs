/*
 * V1 request that sends device data for a session named by a token and a numeric SessionID; all
 * members start at their defaults.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.BraintreeCustomerDeviceInfo;

public class BraintreeCustomerDeviceInfoRequest : Request
{
	public string Token { get; set; }

	public long SessionID { get; set; }

	public string DeviceData { get; set; }
}
