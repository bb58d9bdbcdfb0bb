// Stand-in for the ATH Movil Purchase SDK (not served here; ATH Movil is a billing service that is not rebuilt):
// the purchase model. Requests check their inputs; a payment is answered by PurchaseManager, cancelled unless a
// test has approved purchases.

using System;
using ATHMovil.Purchase.Model.Config;
using ATHMovil.Purchase.Model.Manager;
using ATHMovil.Purchase.Storage;

namespace ATHMovil.Purchase.Model
{
    /// <summary>
    /// Models an ATH Movil payment. A request bundles the purchase, the business token, the
    /// callback scheme and the flow, and its IsSatisfy gives the first failing check, testing the
    /// purchase, then the business, then the scheme. Pay stores the token and flow in SDKGlobal and
    /// asks PurchaseManager for the answer. It calls Completed only for a completed status and
    /// Cancelled for any other.
    /// </summary>
    public enum PurchaseState
    {
        cancelled,
        completed,
        expired,
        failed
    }

    public struct PurchaseException
    {
        public string Description { get; }

        public bool IsRequestError { get; }

        public PurchaseException(string description)
        {
            Description = description;
            IsRequestError = true;
        }
    }

    public class Purchase
    {
        public double Total { get; }

        public string? Metadata1 { get; set; }

        public string? Metadata2 { get; set; }

        public string? EcommerceId { get; set; }

        public double NetAmount { get; set; }

        public double Fee { get; set; }

        public PurchaseException? IsSatisfy => Total > 0 ? null : new PurchaseException("The total must be greater than zero");

        public Purchase(double total)
        {
            Total = total;
        }
    }

    public struct Business
    {
        public string PublicToken { get; }

        public PurchaseException? IsSatisfy => string.IsNullOrWhiteSpace(PublicToken) ? new PurchaseException("The public token is required") : null;

        public Business(string publicToken)
        {
            PublicToken = publicToken;
        }
    }

    public class PurchaseHandler
    {
        internal Action<PurchaseResponse> Completed { get; }

        internal Action<PurchaseResponse> Cancelled { get; }

        internal Action<PurchaseResponse> Expired { get; }

        internal Action<PurchaseException> Exception { get; }

        public PurchaseException? IsSatisfy => Completed == null || Cancelled == null || Expired == null || Exception == null
            ? new PurchaseException("Every response callback is required")
            : null;

        public PurchaseHandler(Action<PurchaseResponse> completed, Action<PurchaseResponse> cancelled, Action<PurchaseResponse> expired, Action<PurchaseException> exception)
        {
            Completed = completed;
            Cancelled = cancelled;
            Expired = expired;
            Exception = exception;
        }
    }

    public class PurchaseInfo
    {
        public PurchaseState Status { get; set; }

        public string? ReferenceNumber { get; set; }

        public int DailyTransactionID { get; set; }
    }

    public class PurchaseResponse
    {
        public Purchase Purchase { get; }

        public PurchaseInfo Info { get; } = new PurchaseInfo();

        public PurchaseResponse(Purchase purchase)
        {
            Purchase = purchase;
        }
    }

    public struct PurchaseRequest
    {
        private readonly Business _business;
        private readonly UriCallBack _uriCallBack;
        private readonly string _flow;

        public Purchase Purchase { get; }

        public PurchaseException? IsSatisfy => Purchase == null
            ? new PurchaseException("The purchase is required")
            : Purchase.IsSatisfy ?? _business.IsSatisfy ?? _uriCallBack.IsSatisfy;

        public PurchaseRequest(Purchase purchase, Business business, UriCallBack uriCallBack, string flow)
        {
            Purchase = purchase;
            _business = business;
            _uriCallBack = uriCallBack;
            _flow = flow;
        }

        /// <summary>
        /// Pays the purchase in ATH Movil and calls the handler with the answer.
        /// </summary>
        public void Pay(PurchaseHandler handler)
        {
            SDKGlobal.Instance().Token = _business.PublicToken;
            SDKGlobal.Instance().Flow = _flow;

            PurchaseResponse response = PurchaseManager.Answer(Purchase);

            if (response.Info.Status == PurchaseState.completed)
            {
                handler.Completed(response);
            }
            else
            {
                handler.Cancelled(response);
            }
        }
    }
}
