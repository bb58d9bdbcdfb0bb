/*
 * Concrete response base that adds an Error member to every endpoint reply.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common
{
    public class Response : BaseResponse
    {
        public Error Error { get; set; }

        public Response()
            : base()
        {

        }
    }
}
