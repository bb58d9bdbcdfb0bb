/*
 * Common root for the JSON request and response classes below.
 */
namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common
{
    public abstract class BaseJsonObject
    {
        public BaseJsonObject()
        {

        }
    }
}
