namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common
{
    /// <summary>
    /// Resemble a MPay (.Net) service request object
    /// </summary>
    public abstract class BaseRequest : BaseJsonObject
    {
        /// <summary>
        /// Abstract base for any body that BaseService can serialize and send.
        /// </summary>
        public BaseRequest()
            : base()
        {

        }
    }
}
