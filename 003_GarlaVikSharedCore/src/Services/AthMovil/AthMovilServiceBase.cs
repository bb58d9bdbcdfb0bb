/*
 * Runs one ATH Móvil purchase from start to finish. It builds and validates a purchase request
 * from the amount, metadata, merchant key and configured callback URI, starts payment on the main
 * thread, and awaits a result that the SDK handler callbacks deliver through the shared PayTcs
 * field. PayTcs and PayCts exist only while a payment is pending and are cleared afterwards, so
 * CancelAthPurchase has something to signal only during that wait. Under the new flow type, the
 * response is then completed by a server authorization call. The outcome is folded into an
 * IAsyncApiResponse, and the telemetry gathered along the way is sent with any exception.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using ATHMovil.Purchase.Model;
using ATHMovil.Purchase.Storage;
using ATHMovil.Purchase.Utils;

using Microsoft.Maui.ApplicationModel;

using GarlaVik.Shared.Core.Extensions;
using GarlaVik.Shared.Core.Extensions.AthMovil;
using GarlaVik.Shared.Core.Interop;
using GarlaVik.Shared.Core.Models.AthMovil;
using GarlaVik.Shared.Core.Services.AthMovil;
using GarlaVik.Shared.Core.Services.Settings;
using GarlaVik.Shared.Core.Tasks;
using GarlaVik.Shared.Core.Services.Monitoring;

namespace GarlaVik.Shared.Core.Services.AthMovil
{
    public abstract class AthMovilServiceBase : ServiceBase, IAthMovilService
    {
        protected IAthMovilConfigurationService AthMovilConfigurationService { get; }

        protected IMonitoringService MonitoringService { get; }

        /// <summary>
        /// Completed by the handler callbacks; set only while a payment is pending, so the
        /// null-conditional calls in the callbacks drop any callback that arrives outside that
        /// window.
        /// </summary>
        TaskCompletionSource<PurchaseResponse> PayTcs = null;
        /// <summary>
        /// Shared with CancelAthPurchase, which can signal it from another call while AthPurchase
        /// is waiting.
        /// </summary>
        CancellationTokenSource PayCts = null;

        public AthMovilServiceBase(IAthMovilConfigurationService athMovilConfigurationService, IMonitoringService monitoringService)
        {
            AthMovilConfigurationService = athMovilConfigurationService;
            MonitoringService = monitoringService;
        }

        public async Task<IAsyncApiResponse<PurchaseResponse>> AthPurchase(decimal purchaseAmount,
            string metadata1, string metadata2,
            string merchantPublicKey)
        {
            var asyncResponse = new AsyncApiResponse<PurchaseResponse>();
            var dicTelemetry = new Dictionary<string, string>();

            try
            {
                // Logged with two decimals, e.g. 12.5 becomes "12.50".
                dicTelemetry.Add("ath.parameter.purchaseamount", $"{purchaseAmount:0.00}");
                dicTelemetry.Add("ath.parameter.metadata2", metadata2);

                // Only an 8-character prefix of the key is logged, e.g. "abcdefghij" becomes
                // "abcdefgh..."; keys of 8 characters or fewer are not logged at all.
                if (!string.IsNullOrWhiteSpace(merchantPublicKey)
                    && merchantPublicKey.Length > 8)
                {
                    dicTelemetry.Add("ath.parameter.mpk", merchantPublicKey.Substring(0, 8) + "...");
                }

                var asyncPurchaseRequest = PreparePurchaseRequest(purchaseAmount, metadata1, metadata2, merchantPublicKey);
                // A null result counts as failure and falls through to the else branch, whose ??
                // fallbacks handle it.
                if (asyncPurchaseRequest?.Success ?? false)
                {
                    var purchaseRequest = asyncPurchaseRequest.Payload;
                    dicTelemetry.Add("ath.purchaserequest.purchase.ecommerceid", purchaseRequest.Purchase?.EcommerceId);

                    // Completed, cancelled and expired outcomes all resolve PayTcs with the
                    // response; SDK exceptions fault it instead.
                    var purchaseHandler = new PurchaseHandler(
                        OnResponseCompleted,
                        OnResponseCancelled, OnResponseExpired,
                        OnException);
                    
                    if (IsSatisfied(purchaseHandler.IsSatisfy))
                    {
                        // Both fields are created before Pay is invoked, so a callback that fires
                        // immediately finds a live PayTcs.
                        PayCts = new CancellationTokenSource();
                        PayTcs = new TaskCompletionSource<PurchaseResponse>();

                        var threeWayCompletion = new AsyncThreeWayCompletion<PurchaseResponse>
                        {
                            CancellationTokenSource = PayCts,
                            TaskCompletionSource = PayTcs
                        };

                        // Pay is queued onto the UI thread and not awaited here; the result
                        // arrives only through the handler callbacks.
                        MainThread.BeginInvokeOnMainThread(() =>
                        {
                            purchaseRequest.Pay(purchaseHandler);
                        });

                        // Waits on the wrapper around PayTcs and PayCts. An exception that
                        // surfaces here goes to the catch block, which also clears both fields.
                        var purchaseResponse = await threeWayCompletion.WaitForCompletion();
                        var postAuthPurchaseResponse = purchaseResponse;

                        // Cleared right after the wait, so a later CancelAthPurchase returns false
                        // and late callbacks are ignored.
                        PayTcs = null;
                        PayCts = null;

                        dicTelemetry.Add("ath.purchaseresponse.preauth.info.referencenumber", purchaseResponse?.Info?.ReferenceNumber);
                        dicTelemetry.Add("ath.purchaseresponse.preauth.info.Status", purchaseResponse?.Info?.Status.ToString());

                        // Only the new flow makes the extra authorization call; otherwise the
                        // pre-auth response is the final one.
                        if (AthMovilConfigurationService.AthPaymentFlowType == AthPaymentFlowType.NewFlow)
                        {
                            postAuthPurchaseResponse = await GetServiceAuthorization(postAuthPurchaseResponse);
                        }

                        dicTelemetry.Add("ath.purchaseresponse.postauth.purchase.ecommerceid", postAuthPurchaseResponse?.Purchase?.EcommerceId);
                        dicTelemetry.Add("ath.purchaseresponse.postauth.info.referencenumber", postAuthPurchaseResponse?.Info?.ReferenceNumber);
                        dicTelemetry.Add("ath.purchaseresponse.postauth.info.Status", postAuthPurchaseResponse?.Info?.Status.ToString());

                        // A missing response or Info falls back to the enum default, which is then
                        // reported as the error code.
                        var postAuthStatus = postAuthPurchaseResponse?.Info?.Status ?? default(PurchaseState);
                        var postAuthReferenceNumber = postAuthPurchaseResponse?.Info?.ReferenceNumber;

                        // A completed status alone is not enough: a blank reference number still
                        // makes the purchase a failure.
                        var hasCompletedSuccess = postAuthStatus == PurchaseState.completed
                            && !string.IsNullOrWhiteSpace(postAuthReferenceNumber);

                        asyncResponse.Payload = postAuthPurchaseResponse;
                        asyncResponse.Success = hasCompletedSuccess;

                        if (!hasCompletedSuccess)
                        {
                            // Only cancelled and expired get a message; every other failing state
                            // leaves ErrorMessage unset but still gets an ErrorCode.
                            switch (postAuthStatus)
                            {
                                case PurchaseState.cancelled:
                                    asyncResponse.ErrorMessage = "Purchase cancelled.";
                                    break;
                                case PurchaseState.expired:
                                    asyncResponse.ErrorMessage = "Purchase expired.";
                                    break;
                            }

                            // The error code is the numeric purchase state, so callers can tell
                            // cancelled, expired and failed apart.
                            asyncResponse.ErrorCode = (int)postAuthStatus;
                        }
                    }
                    else
                    {
                        // In this case only a message is set; ErrorCode is not assigned.
                        asyncResponse.ErrorMessage = GetUnsatisfiedErrorMessage(purchaseHandler.IsSatisfy, typeof(PurchaseHandler));
                    }
                }
                else
                {
                    asyncResponse.ErrorMessage = asyncPurchaseRequest?.ErrorMessage ?? "General Error.";
                    asyncResponse.ErrorCode = asyncPurchaseRequest?.ErrorCode ?? -1;
                }
            }
            catch (Exception ex)
            {
                // Cleared here too, so a failed payment does not leave a stale source for the next
                // call.
                PayTcs = null;
                PayCts = null;

                // The ?? supplies a completed task when MonitoringService is null, so the await
                // still runs.
                await (MonitoringService?.TrackException(ex, dicTelemetry) ?? Task.FromResult(false));

                asyncResponse.Success = false;
                asyncResponse.ErrorMessage = "Exception during ATH Purchase.";
                asyncResponse.ErrorCode = -2;
            }

            return asyncResponse;
        }

        /// <summary>
        /// Schedules cancellation of the pending payment three seconds later and returns true only
        /// when that was scheduled. It returns false when cancellation was already requested, or
        /// when no payment is pending and PayCts is null, in which case the NullReferenceException
        /// is caught.
        /// </summary>
        public Task<bool> CancelAthPurchase()
        {
            bool hasCancelled = false;

            try
            {
                if (!PayCts.IsCancellationRequested)
                {
                    // Note: Cancelling can fail, e.g. if cancel is called prior to payment/purchase
                    //       has been made, i.e. PayCts.Token can be alive or PayCts can be NULL.
                    PayCts.CancelAfter(TimeSpan.FromSeconds(3));

                    hasCancelled = true;
                }
            }
            catch (NullReferenceException)
            { }

            return Task.FromResult(hasCancelled);
        }

        #region AthMovilService<P,I> Implementation
        public abstract Task<bool> IsAppInstalled();

        public abstract Task<bool> ShowAppInStore();
        #endregion

        /// <summary>
        /// Calls the authorization service only when SDKGlobal reports Flow "Yes" and a token other
        /// than "dummy" (case-insensitive); otherwise it returns the response unchanged after the
        /// delay. The same object is modified in place and returned.
        /// </summary>
        private async Task<PurchaseResponse> GetServiceAuthorization(PurchaseResponse response)
        {
            await Task.Delay(1000);

            if (SDKGlobal.Instance().Flow.Equals("Yes") && !SDKGlobal.Instance().Token.ToLower().Equals("dummy"))
            {
                var service = new AuthorizationServices();

                var authorizationObject = await service.AuthorizationServicesCall();

                if (authorizationObject != null)
                {
                    // Copies the server's daily transaction id (parsed to int), reference number,
                    // net amount, fee and ecommerce id over the SDK values.
                    response.Info.DailyTransactionID = int.Parse(authorizationObject.Data.DailyTransactionId);
                    response.Info.ReferenceNumber = authorizationObject.Data.ReferenceNumber;
                    response.Purchase.NetAmount = authorizationObject.Data.NetAmount;
                    response.Purchase.Fee = authorizationObject.Data.Fee;

                    response.Purchase.EcommerceId = authorizationObject?.Data?.EcommerceId;
                }
                else
                {
                    // A null authorization result marks the purchase failed, which AthPurchase
                    // then reports as unsuccessful.
                    response.Info.Status = PurchaseState.failed;
                }
            }

            return response;
        }

        /// <summary>
        /// Validates the SDK objects in order: Purchase, Business, UriCallBack, then
        /// PurchaseRequest. The first one whose IsSatisfy reports a request error stops the chain,
        /// with a message naming its type and ErrorCode -1; only when all pass is the request
        /// returned as the payload.
        /// </summary>
        protected IAsyncApiResponse<PurchaseRequest> PreparePurchaseRequest(decimal purchaseAmount,
            string metadata1, string metadata2,
            string merchantPublicKey)
        {
            var asyncResponse = new AsyncApiResponse<PurchaseRequest>();

            // The SDK purchase takes a double, so the decimal amount is converted here.
            var purchase = new Purchase((double)purchaseAmount);
            purchase.Metadata1 = metadata1;
            purchase.Metadata2 = metadata2;

            if (IsSatisfied(purchase?.IsSatisfy))
            {
                var business = new Business(merchantPublicKey);

                if (IsSatisfied(business.IsSatisfy))
                {
                    var uriCallback = new ATHMovil.Purchase.Model.Config.UriCallBack(AthMovilConfigurationService.CallbackUri);

                    if (IsSatisfied(uriCallback.IsSatisfy))
                    {
                        var flowType = AthMovilConfigurationService.AthPaymentFlowType;

                        var purchaseRequest = new PurchaseRequest(purchase,
                            business,
                            uriCallback,
                            flowType.GetFlowId());

                        if (IsSatisfied(purchaseRequest.IsSatisfy))
                        {
                            asyncResponse.Payload = purchaseRequest;
                            asyncResponse.Success = true;
                        }
                        else
                        {
                            asyncResponse.ErrorMessage = GetUnsatisfiedErrorMessage(purchaseRequest.IsSatisfy, typeof(PurchaseRequest));
                            asyncResponse.ErrorCode = -1;
                        }
                    }
                    else
                    {
                        asyncResponse.ErrorMessage = GetUnsatisfiedErrorMessage(uriCallback.IsSatisfy, typeof(ATHMovil.Purchase.Model.Config.UriCallBack));
                        asyncResponse.ErrorCode = -1;
                    }
                }
                else
                {
                    asyncResponse.ErrorMessage = GetUnsatisfiedErrorMessage(business.IsSatisfy, typeof(Business));
                    asyncResponse.ErrorCode = -1;
                }
            }
            else
            {
                asyncResponse.ErrorMessage = GetUnsatisfiedErrorMessage(purchase?.IsSatisfy, typeof(Purchase));
                asyncResponse.ErrorCode = -1;
            }

            return asyncResponse;
        }

        /// <summary>
        /// Treats a null exception, or one that is not a request error, as satisfied; only
        /// IsRequestError true fails validation.
        /// </summary>
        public bool IsSatisfied(PurchaseException? purchaseException)
        {
            var isSatisfy = true;

            if (purchaseException.HasValue
                && purchaseException.Value.IsRequestError)
            {
                isSatisfy = false;
            }

            return isSatisfy;
        }

        /// <summary>
        /// Builds "&lt;TypeName&gt; error." followed by the exception description, or a generic
        /// detail when the description is blank; e.g. a null type and null exception give
        /// "Unsatisfied PurchaseException.".
        /// </summary>
        public string GetUnsatisfiedErrorMessage(PurchaseException? purchaseException, Type? type)
        {
            var message = "";

            if (!string.IsNullOrWhiteSpace(type?.Name))
            {
                message = $"{type?.Name} error. ";
            }

            var detail = "Unsatisfied PurchaseException. ";

            if (!string.IsNullOrWhiteSpace(purchaseException?.Description))
            {
                detail = purchaseException?.Description + ". ";
            }

            message = $"{message} {detail}".Trim();

            return message;
        }

        private void OnResponseCompleted(PurchaseResponse purchaseResponse)
        {
            // TrySetResult ignores repeat completions, so only the first callback for a payment
            // decides the result.
            PayTcs?.TrySetResult(purchaseResponse);
        }

        private void OnResponseCancelled(PurchaseResponse purchaseResponse)
        {
            PayTcs?.TrySetResult(purchaseResponse);
        }

        private void OnResponseExpired(PurchaseResponse purchaseResponse)
        {
            PayTcs?.TrySetResult(purchaseResponse);
        }

        private void OnException(PurchaseException purchaseException)
        {
            // The SDK exception is carried as its debug JSON inside a plain Exception.
            PayTcs?.TrySetException(
                new Exception(purchaseException.ToDebugJson()));
        }

    }
}
