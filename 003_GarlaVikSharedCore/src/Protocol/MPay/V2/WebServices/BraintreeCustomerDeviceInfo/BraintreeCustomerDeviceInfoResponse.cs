/*
 * Response model that adds no members to what ResponseBase carries.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeCustomerDeviceInfo;

public class BraintreeCustomerDeviceInfoResponse : ResponseBase
{
}
