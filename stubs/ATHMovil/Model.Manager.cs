// Stand-in for the ATH Movil Purchase SDK (not served here; a billing service that is not rebuilt): it answers each
// payment at once, as cancelled by the user unless a test has called ApprovePurchases(true).

using System;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace ATHMovil.Purchase.Model.Manager
{
    public static class PurchaseManager
    {
        private static volatile bool _approvePurchases;
        private static int _dailyTransactionId;

        /// <summary>
        /// The answer to the last payment.
        /// </summary>
        internal static PurchaseResponse? LastResponse { get; private set; }

        /// <summary>
        /// For tests: payments from now on are approved (true) or cancelled by the user (false, the default).
        /// </summary>
        public static void ApprovePurchases(bool approve)
        {
            _approvePurchases = approve;
        }

        // Payments are answered at once, so nothing is pending when the app resumes.
        public static void OnResume()
        {
        }

        // Payments are answered at once, so no answer from the ATH Movil app is awaited.
        public static void tryComplete(string? paymentResult)
        {
        }

        internal static PurchaseResponse Answer(Purchase purchase)
        {
            PurchaseResponse response = new PurchaseResponse(purchase);

            if (_approvePurchases)
            {
                int dailyTransactionId = Interlocked.Increment(ref _dailyTransactionId);
                string source = FormattableString.Invariant($"{purchase.Total}|{purchase.Metadata1}|{purchase.Metadata2}|{dailyTransactionId}");

                response.Info.Status = PurchaseState.completed;
                response.Info.DailyTransactionID = dailyTransactionId;
                response.Info.ReferenceNumber = Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(source)), 0, 10);
            }

            LastResponse = response;
            return response;
        }
    }
}
