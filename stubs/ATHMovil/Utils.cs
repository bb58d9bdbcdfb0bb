// Stand-in for the ATH Movil Purchase SDK (not served here; a billing service that is not rebuilt): the server
// authorization of the new payment flow, answered from the last payment.

using System.Globalization;
using System.Threading.Tasks;
using ATHMovil.Purchase.Model;
using ATHMovil.Purchase.Model.Manager;

namespace ATHMovil.Purchase.Utils
{
    public class AuthorizationServices
    {
        /// <summary>
        /// The authorization of the last payment, or null if it was not approved.
        /// </summary>
        public Task<AuthorizationResponse?> AuthorizationServicesCall()
        {
            PurchaseResponse? last = PurchaseManager.LastResponse;
            AuthorizationResponse? authorization = null;

            if (last != null && last.Info.Status == PurchaseState.completed)
            {
                authorization = new AuthorizationResponse(new AutorizationObject
                {
                    DailyTransactionId = last.Info.DailyTransactionID.ToString(CultureInfo.InvariantCulture),
                    ReferenceNumber = last.Info.ReferenceNumber,
                    NetAmount = last.Purchase.Total - last.Purchase.Fee,
                    Fee = last.Purchase.Fee,
                    EcommerceId = last.Purchase.EcommerceId
                });
            }

            return Task.FromResult(authorization);
        }
    }

    public class AuthorizationResponse
    {
        public AutorizationObject Data { get; }

        public AuthorizationResponse(AutorizationObject data)
        {
            Data = data;
        }
    }

    public class AutorizationObject
    {
        public string DailyTransactionId { get; set; } = string.Empty;

        public string? ReferenceNumber { get; set; }

        public double NetAmount { get; set; }

        public double Fee { get; set; }

        public string? EcommerceId { get; set; }
    }
}
