/*
 * Base for typed replies, which ExecuteAsync deserializes into new instances.
 */
namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common
{
    public abstract class BaseResponse : BaseJsonObject
    {
        public BaseResponse()
            : base()
        {

        }
    }
}
