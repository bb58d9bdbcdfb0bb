/*
 * Asks for a transaction report by session, token and email, limited by a row cap and a date
 * range.
 */
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetTransactionReport
{
    public class GetTransactionReportRequest : Request
    {
        public long SessionID { get; set; }

        public string Token { get; set; }

        public string Email { get; set; }

        public int MaxRows { get; set; }

        public string StartDate { get; set; }

        public string EndDate { get; set; }

        public GetTransactionReportRequest()
        {
            SessionID = 0;
            Token = "";
            Email = "";
            // Unless changed, at most 15 rows are asked for, and the dates are sent as empty
            // strings.
            MaxRows = 15;
            StartDate = "";
            EndDate = "";
        }
    }
}
