/*
 * Wraps the MPay payment web services behind one async facade for login, payment-method
 * registration, pump activation, token payments, store lookup and transaction queries. Most
 * operations come in pairs. A convenience overload builds a typed request from plain arguments and
 * hands it to a request overload. The request overload stamps shared values, such as the merchant
 * id or the app install id read from settings, then calls InvokeWebServiceMethod. That helper
 * creates the matching service object with the configured URL and basic credentials, runs it, and
 * folds the outcome into an IAsyncApiResponse whose Success, ErrorCode and ErrorMessage callers
 * check. Several convenience overloads then unwrap one payload field, and the transaction-result
 * queries can poll through RetryWebServiceMethod until the status leaves InProgress or the time
 * budget runs out.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GarlaVik.Shared.Core.Interop;
using GarlaVik.Shared.Core.Models;
using GarlaVik.Shared.Core.Protocol.MPay.V1.Extensions;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.ActivateStorePump;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.ATHSavePaymentResponse;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.BraintreeAddPaymentMethod;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.BraintreeCustomerDeviceInfo;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.BraintreeGetClientToken;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.CancelCardTransaction;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.FindStores;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetAuthAmountList;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetAuthToken;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetPaymentToken;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetStoreAddress;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetTransactionReceipt;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetTransactionReport;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetTransactionReportEx;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetTransactionResult;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetTransactionResultByToken;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.GetTransactionResultEx;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.PayByToken;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.RegisterPaymentType;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Types;
using GarlaVik.Shared.Core.Services;
using GarlaVik.Shared.Core.Services.Environment;
using GarlaVik.Shared.Core.Services.Settings;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.Services.MPay
{
    /// <summary>
    /// Holds no mutable state of its own. Its only instance fields are the three injected services,
    /// set once in the constructor, and every request object is created fresh inside each call.
    /// </summary>
    public class MPayService : ServiceBase, IMPayService
    {
        #region Private Attributes

        /// <summary>
        /// Turns a DateTime into the TransactionDate string sent to the service: four-digit year,
        /// 24-hour clock and three-digit milliseconds, so half a second past 14:05:09 renders its
        /// time part as 14:05:09.500.
        /// </summary>
        protected const string TRANSACTION_TIMESTAMP_DATETIME_FORMAT = "yyyy-MM-dd HH:mm:ss.fff";

        /// <summary>
        /// Supplies the system and application details packed into DebugInfo for the requests that
        /// accept one.
        /// </summary>
        private readonly IEnvironmentService _environmentService;
        /// <summary>
        /// Supplies the merchant id, service URL, basic-auth credentials and test-mode flag. These
        /// are read again on every call rather than cached here.
        /// </summary>
        private readonly IMPayConfigurationService _mpayConfigurationService;
        /// <summary>
        /// Key-value store read for the app installation id that registration, add-payment-method
        /// and payment-token requests carry.
        /// </summary>
        private readonly ISettingsService _settingsService;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Dependencies are stored exactly as given. None is checked for null, so a missing one
        /// surfaces only when a method that uses it runs.
        /// </summary>
        public MPayService(IEnvironmentService environmentService, IMPayConfigurationService mpayConfigurationService, ISettingsService settingsService)
        {
            _environmentService = environmentService;
            _mpayConfigurationService = mpayConfigurationService;
            _settingsService = settingsService;
        }

        #endregion

        #region Protected Method

        /// <summary>
        /// Builds a fresh snapshot on each call. Only the convenience overloads of Login,
        /// GetStoreAddress and ActivateStorePump pass it into their request constructors.
        /// </summary>
        protected DebugInfo GenerateDebugInfo()
        {
            return new DebugInfo(_environmentService.GetSystemInfo(), _environmentService.GetApplicationInfo());
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Delegates straight to configuration; nothing else in this class reads the flag.
        /// </summary>
        public bool IsTestMode()
        {
            return _mpayConfigurationService.IsTestMode();
        }

        #region GetAuthToken Methods

        /// <summary>
        /// Packs the credentials into a request that carries debug info. The request overload then
        /// fills in the merchant id and location.
        /// </summary>
        public async Task<IAsyncApiResponse<GetAuthTokenResponse>> Login(string email, string pin)
        {
            GetAuthTokenRequest request = new GetAuthTokenRequest(GenerateDebugInfo());

            request.Email           = email;
            request.PIN             = pin;

            var responseExecute = await Login(request);

            return responseExecute;
        }

        /// <summary>
        /// Overwrites MerchantID and replaces CustomerLocation with an empty instance, so values a
        /// caller put in either field are discarded before the call.
        /// </summary>
        public async Task<IAsyncApiResponse<GetAuthTokenResponse>> Login(GetAuthTokenRequest request)
        {
            request.MerchantID                  = _mpayConfigurationService.GetMerchantId();

            request.CustomerLocation            = new CustomerLocation();

            // The fourth type argument repeats the response type, so the whole response object
            // becomes the payload whenever the service answers, even when it reports an error.
            var response = await InvokeWebServiceMethod<GetAuthTokenRequest, GetAuthTokenResponse, GetAuthTokenService, GetAuthTokenResponse>(request);

            return response;
        }

        #endregion

        #region RegisterPaymentType Methods

        /// <summary>
        /// Wraps the chosen payment type into a registration request and defers to the request
        /// overload for the merchant and install ids.
        /// </summary>
        public async Task<IAsyncApiResponse<RegisterPaymentTypeResponse>> RegisterPaymentType(RegistrationPaymentType registrationPaymentType)
        {
            RegisterPaymentTypeRequest request  = new RegisterPaymentTypeRequest();

            request.PaymentType                 = registrationPaymentType;
            request.ClientPaymentToken          = ""; //does not seem to be a token we generate

            var response = await RegisterPaymentType(request);

            return response;
        }

        /// <summary>
        /// Stamps the merchant id and the stored install id. If the setting was never written, the
        /// request goes out with whatever GetString yields for an absent key.
        /// </summary>
        public async Task<IAsyncApiResponse<RegisterPaymentTypeResponse>> RegisterPaymentType(RegisterPaymentTypeRequest request)
        {
            request.MerchantID  = _mpayConfigurationService.GetMerchantId();
            request.AppInstallID = _settingsService.GetString("pref_app_installation_id"); // As generated and passed back by Register method

            var response = await InvokeWebServiceMethod<RegisterPaymentTypeRequest, RegisterPaymentTypeResponse, RegisterPaymentTypeService, RegisterPaymentTypeResponse>(request);

            return response;
        }

        #endregion

        #region ATHSavePaymentResponse Methods

        /// <summary>
        /// purchaseResponse = Transaction.SecurePurchaseResponse
        /// </summary>
        /// <param name="purchaseResponse"></param>
        /// <returns></returns>
        public async Task<IAsyncApiResponse<ATHSavePaymentResponseResponse>> ATHSavePaymentResponse(string purchaseResponse)
        {
            ATHSavePaymentResponseRequest request = new ATHSavePaymentResponseRequest();

            request.PurchaseResponse        = purchaseResponse;

            var response = await ATHSavePaymentResponse(request);

            return response;
        }

        /// <summary>
        /// Adds no shared fields: the request reaches the service exactly as the caller built it,
        /// with no merchant or install id.
        /// </summary>
        public async Task<IAsyncApiResponse<ATHSavePaymentResponseResponse>> ATHSavePaymentResponse(ATHSavePaymentResponseRequest request)
        {
            var response = await InvokeWebServiceMethod<ATHSavePaymentResponseRequest, ATHSavePaymentResponseResponse, ATHSavePaymentResponseService, ATHSavePaymentResponseResponse>(request);

            return response;
        }

        #endregion

        #region BraintreeGetClientToken Methods

        /// <summary>
        /// Narrows the client-token response to just the token string. On failure Payload keeps its
        /// default, while Success, error code and message are still copied through.
        /// </summary>
        public async Task<IAsyncApiResponse<string>> BraintreeGetClientToken(BraintreeAbstractPaymentMethodType braintreeAbstractPaymentMethodType)
        {
            AsyncApiResponse<string> response = new AsyncApiResponse<string>();

            BraintreeGetClientTokenRequest request      = new BraintreeGetClientTokenRequest();

            // Maps the app-level payment method type onto the request's type through an extension
            // method before sending.
            request.BraintreePaymentMethodType          = braintreeAbstractPaymentMethodType.ToBraintreePaymentMethodType();

            var responseExecute = await BraintreeGetClientToken(request);

            //SUCCESS:
            if (responseExecute.Success)
            {
                // Read only on success, because a failed call can leave Payload null and reading
                // ClientToken would then throw.
                response.Payload = responseExecute.Payload.ClientToken;
            }

            response.Success        = responseExecute.Success;
            response.ErrorCode      = responseExecute.ErrorCode;
            response.ErrorMessage   = responseExecute.ErrorMessage;

            return response;
        }

        /// <summary>
        /// Sets only the merchant id; this request carries no install id.
        /// </summary>
        public async Task<IAsyncApiResponse<BraintreeGetClientTokenResponse>> BraintreeGetClientToken(BraintreeGetClientTokenRequest request)
        {
            request.MerchantID = _mpayConfigurationService.GetMerchantId();

            var response = await InvokeWebServiceMethod<BraintreeGetClientTokenRequest, BraintreeGetClientTokenResponse, BraintreeGetClientTokenService, BraintreeGetClientTokenResponse>(request);

            return response;
        }

        #endregion

        #region BraintreeAddPaymentMethod Methods

        /// <summary>
        /// Builds an add-payment-method request from customer details and the Braintree nonce. The
        /// new method gets nextPaymentMethodId as its app-side id.
        /// </summary>
        public async Task<IAsyncApiResponse<BraintreeAddPaymentMethodResponse>> BraintreeAddPaymentMethod(string firstName, string lastName, string emailAddress, string userId, string nonce, BraintreeAbstractPaymentMethodType braintreeAbstractPaymentMethodType, int paymentRegistrationId, int nextPaymentMethodId)
        {
            BraintreeAddPaymentMethodRequest request = new BraintreeAddPaymentMethodRequest();

            request.PaymentRegistrationID           = paymentRegistrationId;
            request.MobileAppPaymentMethodPreferences.AppPaymentMethodID = nextPaymentMethodId;
            // Hard-coded, so every method added through this overload becomes the customer's
            // default.
            request.MobileAppPaymentMethodPreferences.MakeDefault = true;

            // The nonce is the one-time value the Braintree client SDK issues for entered payment
            // details; it is passed through unchanged.
            request.PaymentMethodProvision.PaymentNonce = nonce;

            request.PaymentMethodProvision.CustomerInfo.FirstName = firstName;
            request.PaymentMethodProvision.CustomerInfo.LastName = lastName;
            request.PaymentMethodProvision.CustomerInfo.Email = emailAddress;
            request.PaymentMethodProvision.CustomerInfo.UserID = userId;

            request.BraintreePaymentMethodType      = braintreeAbstractPaymentMethodType.ToBraintreePaymentMethodType();

            var response = await BraintreeAddPaymentMethod(request);

            return response;
        }

        /// <summary>
        /// Adds the install id but, unlike most request overloads, no merchant id.
        /// </summary>
        public async Task<IAsyncApiResponse<BraintreeAddPaymentMethodResponse>> BraintreeAddPaymentMethod(BraintreeAddPaymentMethodRequest request)
        {
            request.AppInstallID = _settingsService.GetString("pref_app_installation_id"); // As generated and passed back by Register method

            var response = await InvokeWebServiceMethod<BraintreeAddPaymentMethodRequest, BraintreeAddPaymentMethodResponse, BraintreeAddPaymentMethodService, BraintreeAddPaymentMethodResponse>(request);

            return response;
        }

        #endregion

        #region GetPaymentToken Methods

        /// <summary>
        /// Requests a payment token for one stored method, identified by the registration id
        /// together with the app-side method id.
        /// </summary>
        public async Task<IAsyncApiResponse<GetPaymentTokenResponse>> GetPaymentToken(int paymentRegistrationId, int paymentMethodId)
        {
            GetPaymentTokenRequest request          = new GetPaymentTokenRequest();

            request.PaymentRegistrationID           = paymentRegistrationId;
            request.AppPaymentMethodID              = paymentMethodId;

            var responseExecute = await GetPaymentToken(request);

            return responseExecute;
        }

        /// <summary>
        /// Overwrites AppInstallID and ClientPaymentToken whatever the caller set, so both are
        /// fixed by this overload.
        /// </summary>
        public async Task<IAsyncApiResponse<GetPaymentTokenResponse>> GetPaymentToken(GetPaymentTokenRequest request)
        {
            request.AppInstallID                    = _settingsService.GetString("pref_app_installation_id"); // As generated and passed back by Register method
            request.ClientPaymentToken              = ""; // As generated and passed back by Register method

            var response = await InvokeWebServiceMethod<GetPaymentTokenRequest, GetPaymentTokenResponse, GetPaymentTokenService, GetPaymentTokenResponse>(request);

            return response;
        }

        #endregion

        #region GetStoreAddress Methods

        /// <summary>
        /// Returns only the Store part of the address response. A null payload yields a null
        /// Payload through the null-conditional reads, and the catch swallows anything the reads
        /// throw, so Success can be true while Payload is null.
        /// </summary>
        public async Task<IAsyncApiResponse<MPayStoreLocation>> GetStoreAddress(string storeCode)
        {
            var response = new AsyncApiResponse<MPayStoreLocation>();

            GetStoreAddressRequest request = new GetStoreAddressRequest(GenerateDebugInfo());

            request.StoreCode = storeCode;

            var responseExecute = await GetStoreAddress(request);
            if (responseExecute.Success)
            {
                try
                {
                    response.Payload = responseExecute?.Payload?.Store;
                }
                catch (Exception)
                {
                }
            }

            // Status fields are copied whether or not the call succeeded, so callers must test
            // Success before relying on Payload.
            response.Success = responseExecute.Success;
            response.ErrorCode = responseExecute.ErrorCode;
            response.ErrorMessage = responseExecute.ErrorMessage;

            return response;
        }

        /// <summary>
        /// Fills the merchant id and leaves any DebugInfo given to the request constructor as it
        /// is.
        /// </summary>
        public async Task<IAsyncApiResponse<GetStoreAddressResponse>> GetStoreAddress(GetStoreAddressRequest request)
        {
            request.MerchantID = _mpayConfigurationService.GetMerchantId();

            var response = await InvokeWebServiceMethod<GetStoreAddressRequest, GetStoreAddressResponse, GetStoreAddressService, GetStoreAddressResponse>(request);

            return response;
        }

        #endregion

        #region BraintreeCustomerDeviceInfo Methods

        /// <summary>
        /// Sends Braintree device data for a session. Only the outcome is returned; the response
        /// body is dropped.
        /// </summary>
        public async Task<IAsyncApiResponse> BraintreeCustomerDeviceInfo(string token, long session, string deviceData)
        {
            var response = new AsyncApiResponse();

            BraintreeCustomerDeviceInfoRequest request  = new BraintreeCustomerDeviceInfoRequest();

            request.Token = token;
            request.SessionID = session;
            request.DeviceData = deviceData;

            var responseExecute = await BraintreeCustomerDeviceInfo(request);

            response.Success        = responseExecute.Success;
            response.ErrorCode      = responseExecute.ErrorCode;
            response.ErrorMessage   = responseExecute.ErrorMessage;

            return response;
        }

        /// <summary>
        /// Passes the request through with no shared fields added.
        /// </summary>
        public async Task<IAsyncApiResponse<BraintreeCustomerDeviceInfoResponse>> BraintreeCustomerDeviceInfo(BraintreeCustomerDeviceInfoRequest request)
        {
            var response = await InvokeWebServiceMethod<BraintreeCustomerDeviceInfoRequest, BraintreeCustomerDeviceInfoResponse, BraintreeCustomerDeviceInfoService, BraintreeCustomerDeviceInfoResponse>(request);

            return response;
        }

        #endregion

        #region GetAuthAmountList
        
        /// <summary>
        /// Here the parameterless overload sets the merchant id, not the request overload. A caller
        /// using GetAuthAmountList(request) directly must therefore set MerchantID itself.
        /// </summary>
        public async Task<IAsyncApiResponse<GetAuthAmountListResponse>> GetAuthAmountList()
        {
            GetAuthAmountListRequest request    = new GetAuthAmountListRequest();

            request.MerchantID                  = _mpayConfigurationService.GetMerchantId();
            
            var response                        = await GetAuthAmountList(request);

            return response;
        }

        public async Task<IAsyncApiResponse<GetAuthAmountListResponse>> GetAuthAmountList(GetAuthAmountListRequest request)
        {
            var response = await InvokeWebServiceMethod<GetAuthAmountListRequest, GetAuthAmountListResponse, GetAuthAmountListService, GetAuthAmountListResponse>(request);

            return response;
        }

        #endregion

        #region ActivateStorePump Methods

        /// <summary>
        /// Asks the service to activate a pump at a store for a token-identified customer. pumpID
        /// is cast to uint, so a negative id wraps to a large value in the default unchecked
        /// context.
        /// </summary>
        public async Task<IAsyncApiResponse<ActivateStorePumpResponse>> ActivateStorePump(string token, string storeCode, int pumpID, decimal? authorizationAmount)
        {
            ActivateStorePumpRequest request = new ActivateStorePumpRequest(GenerateDebugInfo());

            request.Token                           = token;
            request.Store.StoreCode                 = storeCode;
            request.Store.PumpID                    = (uint)pumpID;

            // A preauthorization amount is sent only when it is present and at least 1.00. Null,
            // 0.50 or 0.99 leave CustomerPreferences as the request constructor left it, while
            // 1.00 or 25.00 are sent as AuthAmount.
            if ((authorizationAmount != null) &&
            (authorizationAmount.Value >= 1.00m))
            {
                request.CustomerPreferences             = new CustomerPreferences();                
                request.CustomerPreferences.AuthAmount  = authorizationAmount.Value;
            }

            var responseExecute = await ActivateStorePump(request);

            return responseExecute;
        }

        public async Task<IAsyncApiResponse<ActivateStorePumpResponse>> ActivateStorePump(ActivateStorePumpRequest request)
        {
            // Stamps only the merchant id. Token, store and preferences come from the caller or
            // the convenience overload.
            request.MerchantID      = _mpayConfigurationService.GetMerchantId();

            var response = await InvokeWebServiceMethod<ActivateStorePumpRequest, ActivateStorePumpResponse, ActivateStorePumpService, ActivateStorePumpResponse>(request);

            return response;
        }

        #endregion

        #region GetTransactionResult Methods

        /// <summary>
        /// Runs a single, immediate query for the result of a transaction session, with no retry.
        /// </summary>
        public async Task<IAsyncApiResponse<GetTransactionResultResponse>> GetTransactionResult(long sessionID)
        {
            var request = new GetTransactionResultRequest();

            request.SessionID  = sessionID;

            var responseExecute = await GetTransactionResult(request);

            return responseExecute;
        }

        /// <summary>
        /// Polls the single-query overload until the transaction is no longer InProgress or the
        /// overall window closes. Before each wait it passes the failed attempt number to
        /// attemptFailedCallback.
        /// </summary>
        public async Task<IAsyncApiResponse<GetTransactionResultResponse>> GetTransactionResult(long sessionID, TimeSpan interval, TimeSpan overall, Action<int> attemptFailedCallback)
        {
            Func<Task<IAsyncApiResponse<GetTransactionResultResponse>>> webserviceCallback = async () =>
            {
                var response = await GetTransactionResult(sessionID);
                return response;
            };

            // Treats a response as final unless its payload shows InProgress. A failed call, a
            // null payload or a null TransactionResult all count as final, so polling stops on the
            // first communication error instead of retrying it.
            Func<IAsyncApiResponse<GetTransactionResultResponse>, Task<bool>> checkSuccessCallback = async (IAsyncApiResponse<GetTransactionResultResponse> result) =>
            {
                bool inProgress = false;

                if (result.Payload != null)
                {
                    var txResult = result?.Payload?.TransactionResult;
                    if (txResult != null)
                    {
                        inProgress = txResult.TransactionStatus == eTransactionStatusType.InProgress;
                    }
                }

                return !inProgress;
            };

            var responseExecute = await RetryWebServiceMethod(interval, overall, webserviceCallback, checkSuccessCallback, attemptFailedCallback);

            return responseExecute;
        }

        public async Task<IAsyncApiResponse<GetTransactionResultResponse>> GetTransactionResult(GetTransactionResultRequest request)
        {
            var response = await InvokeWebServiceMethod<GetTransactionResultRequest, GetTransactionResultResponse, GetTransactionResultService, GetTransactionResultResponse>(request);

            return response;
        }

        #endregion

        #region GetTransactionResultEx Methods

        /// <summary>
        /// Queries by session and token together; waitOnResponse is forwarded unchanged in the
        /// request.
        /// </summary>
        public async Task<IAsyncApiResponse<GetTransactionResultExResponse>> GetTransactionResultEx(long sessionID, string token, bool waitOnResponse)
        {
            var request = new GetTransactionResultExRequest();

            request.WaitOnResponse      = waitOnResponse;
            request.Query.SessionID     = sessionID;
            request.Query.Token         = token;

            var responseExecute = await GetTransactionResultEx(request);

            return responseExecute;
        }

        /// <summary>
        /// Uses the same polling scheme as the windowed GetTransactionResult overload and resends
        /// the same three query arguments on every attempt.
        /// </summary>
        public async Task<IAsyncApiResponse<GetTransactionResultExResponse>> GetTransactionResultEx(long sessionID, string token, bool waitOnResponse, TimeSpan interval, TimeSpan overall, Action<int> attemptFailedCallback)
        {
            Func<Task<IAsyncApiResponse<GetTransactionResultExResponse>>> webserviceCallback = async () =>
            {
                var response = await GetTransactionResultEx(sessionID, token, waitOnResponse);
                return response;
            };

            // Same stop rule: only a present TransactionResult whose status is InProgress keeps
            // the polling going.
            Func<IAsyncApiResponse<GetTransactionResultExResponse>, Task<bool>> checkSuccessCallback = async (IAsyncApiResponse<GetTransactionResultExResponse> result) =>
            {
                bool inProgress = false;

                if (result.Payload != null)
                {
                    var txResult = result?.Payload?.TransactionResult;
                    if (txResult != null)
                    {
                        inProgress = txResult.TransactionStatus == eTransactionStatusType.InProgress;
                    }
                }

                return !inProgress;
            };

            var responseExecute = await RetryWebServiceMethod(interval, overall, webserviceCallback, checkSuccessCallback, attemptFailedCallback);

            return responseExecute;
        }

        public async Task<IAsyncApiResponse<GetTransactionResultExResponse>> GetTransactionResultEx(GetTransactionResultExRequest request)
        {
            var response = await InvokeWebServiceMethod<GetTransactionResultExRequest, GetTransactionResultExResponse, GetTransactionResultExService, GetTransactionResultExResponse>(request);

            return response;
        }

        #endregion
        
        #region GetTransactionResultByToken Methods

        /// <summary>
        /// Looks up a transaction by token, amount and formatted timestamp. The DateTime is
        /// formatted as given with no time-zone conversion, so the caller supplies it in the zone
        /// the service expects.
        /// </summary>
        public async Task<IAsyncApiResponse<GetTransactionResultByTokenResponse>> GetTransactionResultByToken(string token, decimal amount, DateTime timestamp)
        {
            var request = new GetTransactionResultByTokenRequest();

            request.Token               = token;
            request.Amount              = amount;
            request.TransactionDate     = timestamp.ToString(TRANSACTION_TIMESTAMP_DATETIME_FORMAT);

            var responseExecute = await GetTransactionResultByToken(request);

            return responseExecute;
        }

        public async Task<IAsyncApiResponse<GetTransactionResultByTokenResponse>> GetTransactionResultByToken(GetTransactionResultByTokenRequest request)
        {
            var response = await InvokeWebServiceMethod<GetTransactionResultByTokenRequest, GetTransactionResultByTokenResponse, GetTransactionResultByTokenService, GetTransactionResultByTokenResponse>(request);

            return response;
        }

        #endregion
        
        #region PayByToken Methods

        /// <summary>
        /// Builds an in-store payment by token with exactly one sales line. totalAmount fills the
        /// transaction amount, tipAmount the tip and saleAmount the sales line. Nothing here checks
        /// that they agree, so the caller keeps them consistent, for example sale 20.00 plus tip
        /// 3.00 sent as total 23.00.
        /// </summary>
        public async Task<IAsyncApiResponse<PayByTokenResponse>> PayByToken(decimal totalAmount, decimal saleAmount, decimal tipAmount, string token, string laneId, string merchantId, string storeCode, DateTime timestamp)
        {
            var request = new PayByTokenRequest();

            request.Token                           = token;

            request.Payment.Transaction.Amount      = totalAmount;                      //Total Amount
            request.Payment.Transaction.TipAmount   = tipAmount;                        //Tip Amount

            request.Payment.Transaction.AuthCode    = "";                               //Authorization code
            // Identifiers are trimmed and null becomes empty, so a padded value such as " 7 " is
            // sent as "7".
            request.Payment.Transaction.LaneID      = laneId?.Trim() ?? "";             //Lane ID Number
            request.Payment.Transaction.MerchantID  = merchantId?.Trim() ?? "";         //Merchant ID Number
            request.Payment.Transaction.OperatorID  = "";                               //Operator ID Number
            // Fixed at 0; only StoreCode carries the caller's store value.
            request.Payment.Transaction.StoreID     = 0;                                //Store ID Number
            request.Payment.Transaction.StoreCode   = storeCode?.Trim() ?? "";          //StoreCode.  
            request.Payment.Transaction.TransactionDate = timestamp.ToString(TRANSACTION_TIMESTAMP_DATETIME_FORMAT); //Transaction Date and Time 
            request.Payment.Transaction.TransactionID = "";                             //Transaction ID
            // Every payment built by this overload is typed InsideStore.
            request.Payment.Transaction.TransactionType = eTransactionPaymentType.InsideStore;
        
            var oSalesInfo                          = new SalesInfo();
            oSalesInfo.Amount = saleAmount;                                             //Sales Amount
            // Price is the float form of the same sale amount, so it can differ from Amount in the
            // last digits: 19.99m becomes about 19.98999977.
            oSalesInfo.Price = (float)saleAmount;                                       //Sales Price
            oSalesInfo.ProductCode = "";                                                //Product Code            // Pass Empty String if no pump
            oSalesInfo.Quantity = 1;                                                    //Quantity                // 1.00 is passed + price = the sole purchase

            request.Payment.SalesDetail.Add(oSalesInfo);

            var responseExecute = await PayByToken(request);

            return responseExecute;
        }
        
        /// <summary>
        /// Adds no shared fields; here the merchant id travels inside the transaction block the
        /// caller built.
        /// </summary>
        public async Task<IAsyncApiResponse<PayByTokenResponse>> PayByToken(PayByTokenRequest request)
        {
            var response = await InvokeWebServiceMethod<PayByTokenRequest, PayByTokenResponse, PayByTokenService, PayByTokenResponse>(request);

            return response;
        }

        #endregion

        #region FindStore Methods

        /// <summary>
        /// Returns only the first store in the order the service lists them. A null payload yields
        /// null through the null-conditional chain. A null or empty Stores list throws on the
        /// index, and the catch swallows it, leaving Payload null while Success still reflects the
        /// call.
        /// </summary>
        public async Task<IAsyncApiResponse<MPayStoreLocation>> FindNearestStore(double latitude, double longitude, double distanceInMiles, eStorePaymentFilterType storePaymentFilter)
        {
            AsyncApiResponse<MPayStoreLocation> response = new AsyncApiResponse<MPayStoreLocation>();

            var responseExecute = await FindStores(latitude, longitude, distanceInMiles, storePaymentFilter);
            if (responseExecute.Success)
            {
                try
                {
                    response.Payload = responseExecute?.Payload?.Stores[0];
                }
                catch (Exception)
                {
                }
            }

            response.Success = responseExecute.Success;
            response.ErrorCode = responseExecute.ErrorCode;
            response.ErrorMessage = responseExecute.ErrorMessage;

            return response;
        }

        /// <summary>
        /// Coordinates and radius are narrowed from double to float, keeping about seven
        /// significant digits, so a latitude of 40.7127753 is sent as roughly 40.71278.
        /// </summary>
        public async Task<IAsyncApiResponse<FindStoresResponse>> FindStores(double latitude, double longitude, double distanceInMiles, eStorePaymentFilterType storePaymentFilter)
        {
            FindStoresRequest request           = new FindStoresRequest();

            request.MerchantID                  = _mpayConfigurationService.GetMerchantId();
            request.SourceLatitude              = (float)latitude;
            request.SourceLongitude             = (float)longitude;
            request.RangeMiles                  = (float)distanceInMiles;
            request.PaymentTypeFilter           = storePaymentFilter;

            var responseExecute = await FindStores(request);

            return responseExecute;
        }

        public async Task<IAsyncApiResponse<FindStoresResponse>> FindStores(FindStoresRequest request)
        {
            var response = await InvokeWebServiceMethod<FindStoresRequest, FindStoresResponse, FindStoresService, FindStoresResponse>(request);

            return response;
        }

        #endregion

        #region GetTransactionReport Methods

        /// <summary>
        /// Returns just the list of transaction results. maxRows defaults to 15 and is sent as the
        /// row limit.
        /// </summary>
        public async Task<IAsyncApiResponse<List<TransactionResult>>> GetTransactionReport(long session, string token, string emailAddress, int maxRows = 15)
        {
            AsyncApiResponse<List<TransactionResult>> response = new AsyncApiResponse<List<TransactionResult>>();

            GetTransactionReportRequest request         = new GetTransactionReportRequest();

            request.SessionID                           = session;
            request.Token                               = token;
            request.Email                               = emailAddress;
            request.MaxRows                             = maxRows;

            var responseExecute = await GetTransactionReport(request);
            if (responseExecute.Success)
            {
                try
                {
                    response.Payload = responseExecute?.Payload?.TransactionResults;
                }
                catch (Exception)
                {
                }
            }

            response.Success = responseExecute.Success;
            response.ErrorCode = responseExecute.ErrorCode;
            response.ErrorMessage = responseExecute.ErrorMessage;

            return response;
        }

        /// <summary>
        /// Passes the request through with no merchant or install id added.
        /// </summary>
        public async Task<IAsyncApiResponse<GetTransactionReportResponse>> GetTransactionReport(GetTransactionReportRequest request)
        {
            var response = await InvokeWebServiceMethod<GetTransactionReportRequest, GetTransactionReportResponse, GetTransactionReportService, GetTransactionReportResponse>(request);

            return response;
        }

        #endregion

        #region GetTransactionReportEx Methods

        /// <summary>
        /// Mirrors GetTransactionReport against the Ex service and returns TransactionResultEx
        /// rows.
        /// </summary>
        public async Task<IAsyncApiResponse<List<TransactionResultEx>>> GetTransactionReportEx(long session, string token, string emailAddress, int maxRows = 15)
        {
            AsyncApiResponse<List<TransactionResultEx>> response = new AsyncApiResponse<List<TransactionResultEx>>();

            GetTransactionReportExRequest request       = new GetTransactionReportExRequest();

            request.SessionID                           = session;
            request.Token                               = token;
            request.Email                               = emailAddress;
            request.MaxRows                             = maxRows;

            var responseExecute = await GetTransactionReportEx(request);
            if (responseExecute.Success)
            {
                try
                {
                    response.Payload = responseExecute?.Payload?.TransactionResults;
                }
                catch (Exception)
                {
                }
            }

            response.Success = responseExecute.Success;
            response.ErrorCode = responseExecute.ErrorCode;
            response.ErrorMessage = responseExecute.ErrorMessage;

            return response;
        }

        public async Task<IAsyncApiResponse<GetTransactionReportExResponse>> GetTransactionReportEx(GetTransactionReportExRequest request)
        {
            var response = await InvokeWebServiceMethod<GetTransactionReportExRequest, GetTransactionReportExResponse, GetTransactionReportExService, GetTransactionReportExResponse>(request);

            return response;
        }

        #endregion

        #region CancelCardTransaction Methods

        /// <summary>
        /// Cancels the card transaction on a pump and returns the service's display message as
        /// payload. Unlike most pairs, the merchant id is set here and the request overload adds
        /// nothing.
        /// </summary>
        public async Task<IAsyncApiResponse<string>> CancelCardTransaction(long session, string token, string storeCode, int pumpID)
        {
            AsyncApiResponse<string> response               = new AsyncApiResponse<string>();

            CancelCardTransactionRequest request            = new CancelCardTransactionRequest();

            request.SessionID                               = session;
            request.Token                                   = token;
            // Replaces any existing Store with a new one and applies the same uint cast of pumpID
            // as ActivateStorePump.
            request.Store                                   = new WebServices.Models.Store { StoreCode = storeCode, PumpID = (uint)pumpID };
            request.MerchantID                              = _mpayConfigurationService.GetMerchantId();

            var responseExecute = await CancelCardTransaction(request);
            if (responseExecute.Success)
            {
                try
                {
                    response.Payload = responseExecute?.Payload?.DisplayMessage;
                }
                catch (Exception)
                {
                }
            }

            response.Success = responseExecute.Success;
            response.ErrorCode = responseExecute.ErrorCode;
            response.ErrorMessage = responseExecute.ErrorMessage;

            return response;
        }

        public async Task<IAsyncApiResponse<CancelCardTransactionResponse>> CancelCardTransaction(CancelCardTransactionRequest request)
        {
            var response = await InvokeWebServiceMethod<CancelCardTransactionRequest, CancelCardTransactionResponse, CancelCardTransactionService, CancelCardTransactionResponse>(request);

            return response;
        }

        #endregion

        #region GetTransactionReceipt Methods

        /// <summary>
        /// Fetches the receipt for one session and token and returns only its TransactionReceipt
        /// part.
        /// </summary>
        public async Task<IAsyncApiResponse<TransactionReceipt>> GetTransactionReceipt(long session, string token)
        {
            AsyncApiResponse<TransactionReceipt> response		= new AsyncApiResponse<TransactionReceipt>();					

            GetTransactionReceiptRequest request                = new GetTransactionReceiptRequest();

            request.Query.SessionID                             = session;
            request.Query.Token                                 = token;

            var responseExecute = await GetTransactionReceipt(request);
            if (responseExecute.Success)
            {
                try
                {
                    response.Payload = responseExecute?.Payload?.TransactionReceipt;
                }
                catch (Exception)
                {
                }
            }

            response.Success = responseExecute.Success;
            response.ErrorCode = responseExecute.ErrorCode;
            response.ErrorMessage = responseExecute.ErrorMessage;

            return response;
        }

        public async Task<IAsyncApiResponse<GetTransactionReceiptResponse>> GetTransactionReceipt(GetTransactionReceiptRequest request)
        {
            var response = await InvokeWebServiceMethod<GetTransactionReceiptRequest, GetTransactionReceiptResponse, GetTransactionReceiptService, GetTransactionReceiptResponse>(request);

            return response;
        }

        #endregion
        #endregion

        #region Helper Methods

        /// <summary>
        /// Single call path for every operation. TRequest is what is sent, TResponse the type the
        /// service deserializes, TService the service class created per call and TAsyncApiResponse
        /// the payload type. An optional result lets a caller supply the response object to fill.
        /// funcSuccessHandler, when given, takes over deciding Success on a successful reply.
        /// </summary>
        protected async Task<IAsyncApiResponse<TAsyncApiResponse>> InvokeWebServiceMethod<TRequest, TResponse, TService, TAsyncApiResponse>(TRequest request, AsyncApiResponse<TAsyncApiResponse> result = null, Func<TResponse, IAsyncApiResponse<TAsyncApiResponse>, Task> funcSuccessHandler = null)
            where TRequest : Request
            where TResponse : Response, new()
            where TService : Service, new()
        {
            // Starts from a fresh response when none was supplied. Success is set to true only in
            // the success branch below.
            if (result == null)
            {
                result = new AsyncApiResponse<TAsyncApiResponse>();
            }

            try
            {
                // A new service instance per call, so request and credentials are never shared
                // between calls.
                TService service                        = new TService();

                service.ServiceUrlSegment               = _mpayConfigurationService.GetServiceUrl();
                // Every call uses HTTP basic authentication with the configured user name and
                // password.
                service.AuthenticationType              = AuthenticationType.Basic;
                service.Username                        = _mpayConfigurationService.GetAuthUserName();
                service.Password                        = _mpayConfigurationService.GetAuthPassword();

                service.Request                         = request;

                var response                            = await service.ExecuteAsync<TResponse>();

                //Check for Domain Response
                if (response != null && response.Error != null)
                {
                    // A reply with an Error block is treated as a domain answer. It becomes the
                    // payload when its type matches, and its error id and message are copied even
                    // when they signal success.
                    if (response is TAsyncApiResponse)
                    {
                        result.Payload              = (TAsyncApiResponse)(object)response;
                    }

                    if (response is Response && response.Error != null)
                    {
                        result.ErrorCode            = response.Error.ID;
                        result.ErrorMessage         = response.Error.Message;
                    }

                    // Success comes from the reply's error block as judged by IsSuccess. When a
                    // handler is given, only the handler can set Success, and an exception inside
                    // it is swallowed, leaving the result as the handler left it.
                    if (response.Error.IsSuccess())
                    {
                        if (funcSuccessHandler != null)
                        {
                            try
                            {
                               await funcSuccessHandler.Invoke(response, result);
                            }
                            catch (Exception)
                            {
                            }
                        }
                        else
                        {
                            result.Success          = true;
                        }
                    }
                }
                else
                {
                    // Reached when no response came back or it carried no Error block; Success
                    // stays false.
                    result.ErrorMessage                 = "Communication Failure";
                }
            }
            catch (Exception ex)
            {
                // Any exception from configuration, building or running the service becomes an
                // error response instead of propagating. The exception object is kept alongside
                // its message for diagnosis.
                result.ErrorMessage                     = ex.Message;
                result.ErrorException                   = ex;
            }

            return result;
        }

        /// <summary>
        /// Calls webserviceCallback, judges the result with checkSuccessCallback, and waits
        /// interval between tries until success or expiry. With interval 2 s, overall 10 s and
        /// instant calls, attempts run at 0, 2, 4, 6, 8 and 10 s. After the 8 s try, next equals
        /// the deadline, which does not count as expired. After the 10 s try, next is 12 s, so the
        /// loop ends after six attempts.
        /// </summary>
        protected async Task<T> RetryWebServiceMethod<T>(TimeSpan interval, TimeSpan overall, Func<Task<T>> webserviceCallback, Func<T, Task<bool>> checkSuccessCallback, Action<int> attemptFailedCallback = null)
        {
            T responseExecute                   = default(T);

            var start                           = DateTime.Now;
            var finish                          = start.Add(overall);

            int numAttempts                     = 0;
            bool isExpired                      = false;
            bool isSuccessful                   = false;
       
            // At least one attempt always runs, even when overall is zero or negative.
            while (isExpired == false && isSuccessful == false)
            {
                //REINVOKE:
                responseExecute                 = await webserviceCallback.Invoke();
                // The count includes the current attempt, so the first failed try reports 1.
                numAttempts++;

                //EVALUATE:
                isSuccessful                    = await checkSuccessCallback.Invoke(responseExecute);

                //EXPIRED:
                var next                        = DateTime.Now.Add(interval);
                // Expiry is judged before waiting, so no wait starts that would end after the
                // deadline. The failure callback fires only for attempts followed by a wait, so
                // the final failing attempt is not reported.
                isExpired                       = DateTime.Compare(next, finish) > 0;

                //RECALL: - DO NOT WAIT IF:
                if ((isExpired == false) && (isSuccessful == false))
                {
                    //NOTIFY:
                    attemptFailedCallback?.Invoke(numAttempts);

                    //WAIT:
                    await Task.Delay((int)interval.TotalMilliseconds);
                }
            }

            // Returns the last response whether it passed the check or time ran out. Callers tell
            // the two apart only by inspecting it.
            return responseExecute;
        }

        #endregion
    }
}
