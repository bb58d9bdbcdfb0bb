/*
 * Request model that adds a mobile auth session ID and device data to RequestBase's fields.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeCustomerDeviceInfo;

public class BraintreeCustomerDeviceInfoRequest : RequestBase
{
	public string MobileAuthSessionID { get; set; }

	public string DeviceData { get; set; }
}
