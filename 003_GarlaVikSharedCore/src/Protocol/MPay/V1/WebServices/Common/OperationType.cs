/*
 * Selects POST or GET. Post is zero, so an unset value means Post.
 */
namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common {
    public enum OperationType {
        Post = 0,
        Get = 1,
    }
}
