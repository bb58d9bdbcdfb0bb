using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.CancelCardTransaction
{
    /// <summary>
    /// Defaults in the constructor mean unset fields serialize as 0, "" and an empty Store object
    /// rather than null.
    /// </summary>
    public class CancelCardTransactionRequest : Request
    {
        /// <summary>
        /// Previously provided and valid MPay Session ID
        /// </summary>
        public long SessionID { get; set; }

        /// <summary>
        /// The exact token or intent ID
        /// </summary>
        public string Token { get; set; }

        public Store Store { get; set; }

        /// <summary>
        /// The store location identifier for which the request is being requested against
        /// </summary>
        public string MerchantID { get; set; }

        public CancelCardTransactionRequest()
        {
            SessionID = 0;
            Token = "";
            Store = new Store();
            MerchantID = "";
        }
    }
}
