/*
 * Concrete request base that every endpoint request here derives from.
 */
namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common
{
    public class Request : BaseRequest
    {

        public Request()
            : base()
        {

        }
    }
}
