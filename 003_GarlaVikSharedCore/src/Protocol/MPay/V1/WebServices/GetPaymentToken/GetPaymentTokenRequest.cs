/*
 * Holds the device, client token, registration and payment method identifiers sent to obtain a
 * payment token.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetPaymentToken
{
    public class GetPaymentTokenRequest : Request
    {
        /// <summary>
        /// A string that identifies a customer's device
        /// </summary>
        public string AppInstallID { get; set; }

        public string ClientPaymentToken { get; set; }

        public long PaymentRegistrationID { get; set; }

        public int AppPaymentMethodID { get; set; }

        public GetPaymentTokenRequest()
        {

        }
    }
}
