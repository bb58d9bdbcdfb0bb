using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common
{
    public class Response : BaseResponse
    {
        public GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models.Error Error { get; set; }

        public Response()
            : base()
        {

        }
    }
}
