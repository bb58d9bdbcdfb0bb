/*
 * Reply for the V1 device-info call; it adds nothing to Response.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.BraintreeCustomerDeviceInfo;

public class BraintreeCustomerDeviceInfoResponse : Response
{
}
