/*
 * Authentication schemes a request can use: None, which is zero, or Basic.
 */
namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common {
    public enum AuthenticationType {
        None = 0,
        Basic = 1,
    }
}
