/*
 * Looks up a card's validation state from an email address, PIN and merchant.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetCreditCardValidationState
{
    public class GetCreditCardValidationStateRequest : Request
    {
        /// <summary>
        /// User email address
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Secret PIN
        /// </summary>
        public string PIN { get; set; }

        public string MerchantID { get; set; }

        /// <summary>
        /// Empty-string defaults make unset fields serialize as "" rather than null.
        /// </summary>
        public GetCreditCardValidationStateRequest()
        {
            Email = "";
            PIN = "";
            MerchantID = "";
        }
    }
}
