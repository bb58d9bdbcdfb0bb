/*
 * Wraps the MPay V2 web service: each operation builds a request, often through an overload that
 * takes plain values, and hands it to a request overload that calls InvokeWebServiceMethod with a
 * lambda choosing the matching IMPayApi method. InvokeWebServiceMethod creates an HTTP client and
 * Refit proxy for every call from the configured host name, host public keys and URL. It maps the
 * outcome to an IAsyncApiResponse: success and error fields come from the response's Error block,
 * and a 401 becomes code -401 carrying an OidcUiRequiredException. Any other outcome keeps a
 * failure with code -1. Several value-based overloads build a narrower response from the full one,
 * exposing one field of its payload. Payment-vault requests are stamped with the app install ID
 * from settings. GetTransactionResult can poll through RetryWebServiceMethod until the status
 * leaves InProgress or the time budget runs out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Refit;
using GarlaVik.Shared.Core.Extensions;
using GarlaVik.Shared.Core.Interop;
using GarlaVik.Shared.Core.Models;
using GarlaVik.Shared.Core.Services;
using GarlaVik.Shared.Core.Services.Encryption.RSA;
using GarlaVik.Shared.Core.Services.Environment;
using GarlaVik.Shared.Core.Services.Settings;
using GarlaVik.Shared.Core.Protocol.MPay.V2.Extensions;
using GarlaVik.Shared.Core.Protocol.MPay.V2.Services.HttpClientFactory;
using GarlaVik.Shared.Core.Protocol.MPay.V2.Services.MPay.Api;
using GarlaVik.Shared.Core.Protocol.MPay.V2.Services.OpenIdConnect.Providers;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.ActivateStorePump;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeAddPaymentMethod;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeCustomerDeviceInfo;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeGetClientToken;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.CancelTransaction;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.FindStores;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetAuthAmountList;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetAuthToken;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetPaymentToken;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetStoreAddress;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionReceipt;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionReport;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionResult;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionToken;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionTokenByUser;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetUserToken;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.IdentityUserDelete;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Models;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.RegisterPaymentType;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.SetCardPaymentData;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Types;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.Services.MPay;

/// <summary>
/// This class keeps only readonly references to injected services, so each operation creates its
/// own request, HTTP client and API proxy and shares nothing between calls.
/// </summary>
public class MPayV2Service : ServiceBase, IMPayV2Service
{
		private readonly IEnvironmentService          _environmentService;
		/// <summary>
		/// Supplies the host name, host public keys and base URL used for every call, plus the
		/// test-mode flag.
		/// </summary>
		private readonly IMPayV2ConfigurationService  _mpayConfigurationService;
        /// <summary>
        /// Read only for the "pref_app_installation_id" value that the vault requests carry.
        /// </summary>
        private readonly ISettingsService             _settingsService;

        /// <summary>
        /// These dependencies are exposed as protected properties rather than private fields, so
        /// derived classes can reach them.
        /// </summary>
        protected IOidcProviderFactoryService         OidcProviderFactoryService { get; }
        protected IHttpClientFactoryService           HttpClientFactoryService { get; }
        protected IRSAEncryptionService               RSAEncryptionService { get; }

        /// <summary>
        /// Dependencies are stored without null checks. A null configuration or factory only shows
        /// up when InvokeWebServiceMethod runs, where its outer catch turns the resulting exception
        /// into a failed response.
        /// </summary>
        public MPayV2Service(IOidcProviderFactoryService oidcProviderFactoryService, IEnvironmentService environmentService, 
                             IHttpClientFactoryService httpClientFactoryService, IMPayV2ConfigurationService mpayConfigurationService, 
                             IRSAEncryptionService rsaEncryptionService, ISettingsService settingsService)
        {
            OidcProviderFactoryService  = oidcProviderFactoryService;
            _environmentService         = environmentService;
            HttpClientFactoryService    = httpClientFactoryService;
            _mpayConfigurationService   = mpayConfigurationService;
            RSAEncryptionService        = rsaEncryptionService;
            _settingsService            = settingsService;
        }

		/// <summary>
		/// Takes a fresh snapshot of system and application info for each request. Only the
		/// requests built with it carry debug info: GetAuthToken, GetStoreAddress and
		/// ActivateStorePump.
		/// </summary>
		protected DebugInfo GenerateDebugInfo() => new DebugInfo(_environmentService.GetSystemInfo(), _environmentService.GetApplicationInfo());

        public bool IsTestMode()        => _mpayConfigurationService.IsTestMode();

        #region Authentication Methods

        /// <summary>
        /// Convenience overload that packs the email and PIN into a request with debug info, then
        /// defers to the request overload.
        /// </summary>
        public async Task<IAsyncApiResponse<GetAuthTokenResponse>> GetAuthToken(string email, string pin)
        {
            GetAuthTokenRequest request         = new GetAuthTokenRequest(GenerateDebugInfo());
            request.Email                       = email;
            request.PIN                         = pin;

            return await GetAuthToken(request);
        }

		public async Task<IAsyncApiResponse<GetAuthTokenResponse>> GetAuthToken(GetAuthTokenRequest request)
		{
            // Like the other request overloads, it passes a lambda that receives the per-call
            // Refit proxy and the same request object as d.
            return await InvokeWebServiceMethod(request, async (api, d) => await api.GetAuthToken(d));
		}

        public async Task<IAsyncApiResponse<GetUserTokenResponse>> GetUserToken(string email, string password)
        {
            // Unlike GetAuthToken, this request is built without debug info.
            GetUserTokenRequest request         = new GetUserTokenRequest();
            request.Email                       = email;
            request.Password                    = password;

            // The password must stay set until this await completes, because the request is sent
            // during the call. Clearing it any earlier would send a null password.
            IAsyncApiResponse<GetUserTokenResponse> result = await GetUserToken(request);

            // Prevents from the credentials being stored in memory
            request.Password                    = null;

            return result;
        }

        public async Task<IAsyncApiResponse<GetUserTokenResponse>> GetUserToken(GetUserTokenRequest request)
        {
            return await InvokeWebServiceMethod(request, async (api, d) => await api.GetUserToken(d));
        }

        #endregion

        /// <summary>
        /// The user token never goes on the request in plain form. It is RSA-encrypted with the key
        /// in publicKeyXml and Base64-encoded first, and keyID is sent alongside it.
        /// </summary>
        public async Task<IAsyncApiResponse<GetTransactionTokenResponse>> GetTransactionToken(string publicKeyXml, string userToken, string keyID, bool returnDisplayCard)
		{
            GetTransactionTokenRequest request  	= new GetTransactionTokenRequest();
            // This await sits outside InvokeWebServiceMethod's try block, so an exception from the
            // encryption service reaches the caller instead of becoming a failed response.
            request.EncryptedUserToken              = await RSAEncryptionService.EncryptAndBase64Encode(publicKeyXml, userToken);
            request.KeyID                           = keyID;
			request.ReturnDisplayCard               = returnDisplayCard;

			return await GetTransactionToken(request);
        }

		public async Task<IAsyncApiResponse<GetTransactionTokenResponse>> GetTransactionToken(GetTransactionTokenRequest request)
		{
            return await InvokeWebServiceMethod(request, async (api, d) => await api.GetTransactionToken(d));
		}

        /// <summary>
        /// Carries only the display-card flag. Unlike GetTransactionToken, no token or key is
        /// placed on this request.
        /// </summary>
        public async Task<IAsyncApiResponse<GetTransactionTokenByUserResponse>> GetTransactionTokenByUser(bool returnDisplayCard)
        {
            GetTransactionTokenByUserRequest request    = new GetTransactionTokenByUserRequest();
            request.ReturnDisplayCard                   = returnDisplayCard;

            return await GetTransactionTokenByUser(request);
        }

		public async Task<IAsyncApiResponse<GetTransactionTokenByUserResponse>> GetTransactionTokenByUser(GetTransactionTokenByUserRequest request)
		{
            return await InvokeWebServiceMethod(request, async (api, d) => await api.GetTransactionTokenByUser(d));
		}

		#region Vault Methods

        /// <inheritdoc />
        public async Task<IAsyncApiResponse<RegisterPaymentTypeResponse>> RegisterPaymentType()
        {
            RegisterPaymentTypeRequest request  = new RegisterPaymentTypeRequest();

            return await RegisterPaymentType(request);
        }

        /// <inheritdoc/>
        public async Task<IAsyncApiResponse<RegisterPaymentTypeResponse>> RegisterPaymentType(RegisterPaymentTypeRequest request)
        {
            // The request overload overwrites these three fields even when the caller has already
            // set them. The payment type is always the Braintree member of PELBENEXPaymentType and
            // the client payment token is always empty.
            request.PaymentType         = PELBENEXPaymentType.Braintree;
            // Whatever GetString returns for this key is sent unchanged. Nothing here checks for a
            // missing install ID.
            request.AppInstallID        = _settingsService.GetString("pref_app_installation_id");
            request.ClientPaymentToken  = String.Empty;

            return await InvokeWebServiceMethod(request, async (api, d) => await api.RegisterPaymentType(d));
        }

        /// <summary>
        /// Narrows the full response to the client token string: the payload is the ClientToken
        /// when Success is true and null otherwise.
        /// </summary>
        public async Task<IAsyncApiResponse<string>> BraintreeGetClientToken(BraintreeAbstractPaymentMethodType braintreeAbstractPaymentMethodType)
        {
            BraintreeGetClientTokenRequest request      = new BraintreeGetClientTokenRequest();
            // The caller's abstract payment method type is converted to the wire type by the
            // ToBraintreePaymentMethodType extension.
            request.BraintreePaymentMethodType          = braintreeAbstractPaymentMethodType.ToBraintreePaymentMethodType();

            IAsyncApiResponse<BraintreeGetClientTokenResponse> asyncApiResponseBraintreeClientToken = await BraintreeGetClientToken(request);

            AsyncApiResponse<string> asyncApiResponse   = new AsyncApiResponse<string>(asyncApiResponseBraintreeClientToken)
            {
                Payload                                 = asyncApiResponseBraintreeClientToken.Success ? asyncApiResponseBraintreeClientToken.Payload.ClientToken : null,
            };

            return asyncApiResponse;
        }

        public async Task<IAsyncApiResponse<BraintreeGetClientTokenResponse>> BraintreeGetClientToken(BraintreeGetClientTokenRequest request)
        {
            return await InvokeWebServiceMethod(request, async (api, d) => await api.BraintreeGetClientToken(d));
        }

        /// <summary>
        /// Builds a request that attaches the nonce and customer details to the given payment
        /// registration. nextPaymentMethodId becomes the request's AppPaymentMethodID.
        /// </summary>
        public async Task<IAsyncApiResponse<BraintreeAddPaymentMethodResponse>> BraintreeAddPaymentMethod(string firstName, string lastName, string emailAddress, string userId, string nonce, BraintreeAbstractPaymentMethodType braintreeAbstractPaymentMethodType, int paymentRegistrationId, string nextPaymentMethodId)
        {
            BraintreeAddPaymentMethodRequest request    = new BraintreeAddPaymentMethodRequest();
            request.PaymentRegistrationID               = paymentRegistrationId;
            request.AppPaymentMethodID                  = nextPaymentMethodId;

            // These nested assignments assume the request's constructor has already created
            // PaymentMethodProvision and its CustomerInfo, since this method does not allocate
            // them.
            request.PaymentMethodProvision.PaymentNonce = nonce;
            request.PaymentMethodProvision.CustomerInfo.FirstName   = firstName;
            request.PaymentMethodProvision.CustomerInfo.LastName    = lastName;
            request.PaymentMethodProvision.CustomerInfo.Email       = emailAddress;
            request.PaymentMethodProvision.CustomerInfo.UserID      = userId;

            request.BraintreePaymentMethodType          = braintreeAbstractPaymentMethodType.ToBraintreePaymentMethodType();

            return await BraintreeAddPaymentMethod(request);
        }

        public async Task<IAsyncApiResponse<BraintreeAddPaymentMethodResponse>> BraintreeAddPaymentMethod(BraintreeAddPaymentMethodRequest request)
        {
            // The install ID is stamped in the request overload, so it is sent whichever overload
            // the caller uses.
            request.AppInstallID                   = _settingsService.GetString("pref_app_installation_id");

            return await InvokeWebServiceMethod(request, async (api, d) => await api.BraintreeAddPaymentMethod(d));
        }

        /// <summary>
        /// Asks for a payment token for one stored method, identified by its registration ID and
        /// its app-side payment method ID.
        /// </summary>
        public async Task<IAsyncApiResponse<GetPaymentTokenResponse>> GetPaymentToken(int paymentRegistrationId, string paymentMethodId, bool returnDisplayCard)
        {
            GetPaymentTokenRequest request      = new GetPaymentTokenRequest();
            request.PaymentRegistrationID       = paymentRegistrationId;
            request.AppPaymentMethodID          = paymentMethodId;
            request.ReturnDisplayCard           = returnDisplayCard;

            return await GetPaymentToken(request);
        }

        public async Task<IAsyncApiResponse<GetPaymentTokenResponse>> GetPaymentToken(GetPaymentTokenRequest request)
        {
            // As with RegisterPaymentType, the install ID is read from settings and the client
            // payment token is forced to empty on every call.
            request.AppInstallID            = _settingsService.GetString("pref_app_installation_id");
            request.ClientPaymentToken      = String.Empty;

            return await InvokeWebServiceMethod(request, async (api, d) => await api.GetPaymentToken(d));
        }

        #endregion
            
        /// <summary>
        /// Looks up a single store by merchant and store code and returns only its location. The
        /// payload is null when Success is false or when the response has no payload or store.
        /// </summary>
        public async Task<IAsyncApiResponse<MPayStoreLocation>> GetStoreAddress(string merchantId, string storeCode)
        {
            GetStoreAddressRequest request      = new GetStoreAddressRequest(GenerateDebugInfo());
            request.MerchantID                  = merchantId;
            // This assumes the request's constructor has created Store, because only its StoreCode
            // is set here.
            request.Store.StoreCode             = storeCode;

            IAsyncApiResponse<GetStoreAddressResponse> asyncApiResponseGetStoreAddress  = await GetStoreAddress(request);

            AsyncApiResponse<MPayStoreLocation> asyncApiResponse                        = new AsyncApiResponse<MPayStoreLocation>(asyncApiResponseGetStoreAddress)
            {
                Payload                                                                 = asyncApiResponseGetStoreAddress.Success ? asyncApiResponseGetStoreAddress?.Payload?.Store : null,
            };

            return asyncApiResponse;
        }

        public async Task<IAsyncApiResponse<GetStoreAddressResponse>> GetStoreAddress(GetStoreAddressRequest request)
        {
            return await InvokeWebServiceMethod(request, async (api, d) => await api.GetStoreAddress(d));
        }

        /// <summary>
        /// The request overload returns a generic response, which is handed back through the
        /// non-generic interface, so callers of this overload see only the status fields.
        /// </summary>
        public async Task<IAsyncApiResponse> BraintreeCustomerDeviceInfo(string mobileAuthSessionID, string deviceData)
        {
            BraintreeCustomerDeviceInfoRequest request    = new BraintreeCustomerDeviceInfoRequest();
            request.MobileAuthSessionID                 = mobileAuthSessionID;
            request.DeviceData                          = deviceData;

            return await BraintreeCustomerDeviceInfo(request);
        }

        public async Task<IAsyncApiResponse<BraintreeCustomerDeviceInfoResponse>> BraintreeCustomerDeviceInfo(BraintreeCustomerDeviceInfoRequest request)
        {
            return await InvokeWebServiceMethod(request, async (api, d) => await api.BraintreeCustomerDeviceInfo(d));
        }

        /// <summary>
        /// Fetches the authorization amount list for one merchant and returns the full response
        /// unchanged.
        /// </summary>
        public async Task<IAsyncApiResponse<GetAuthAmountListResponse>> GetAuthAmountList(string merchantId)
        {
            GetAuthAmountListRequest request        = new GetAuthAmountListRequest();
            request.MerchantID                      = merchantId;

            return await GetAuthAmountList(request);
        }

        public async Task<IAsyncApiResponse<GetAuthAmountListResponse>> GetAuthAmountList(GetAuthAmountListRequest request)
        {
            return await InvokeWebServiceMethod(request, async (api, d) => await api.GetAuthAmountList(d));
        }

        /// <summary>
        /// Starts a pump activation for a store. The optional authorizationAmount is attached only
        /// when it clears the threshold below.
        /// </summary>
        public async Task<IAsyncApiResponse<ActivateStorePumpResponse>> ActivateStorePump(string merchantId, string token, string storeCode, int pumpID, decimal? authorizationAmount)
        {
            ActivateStorePumpRequest request        = new ActivateStorePumpRequest(GenerateDebugInfo());
            request.MerchantID                      = merchantId;
            request.Token                           = token;

            request.Store.StoreCode                 = storeCode;
            // The int is cast to uint without a range check. In an unchecked context a pumpID of
            // -1 becomes 4294967295.
            request.PumpID                          = (uint)pumpID;

            // Preferences are attached only for amounts of at least 1.00. For example, 25.00 sets
            // AuthAmount to 25.00, while null or 0.50 leaves CustomerPreferences as the
            // constructor made it.
            if (authorizationAmount != null && authorizationAmount >= 1.00m)
            {
                request.CustomerPreferences                 = new CustomerPreferences();
                request.CustomerPreferences.AuthAmount      = (decimal)authorizationAmount;
            }

            return await ActivateStorePump(request);
        }

        public async Task<IAsyncApiResponse<ActivateStorePumpResponse>> ActivateStorePump(ActivateStorePumpRequest request)
        {
            return await InvokeWebServiceMethod(request, async (api, d) => await api.ActivateStorePump(d));
        }

        /// <summary>
        /// Makes a single query for the session's result. waitOnResponse is passed through
        /// unchanged.
        /// </summary>
        public async Task<IAsyncApiResponse<GetTransactionResultResponse>> GetTransactionResult(string mobileAuthSessionID, bool waitOnResponse)
        {
            GetTransactionResultRequest request     = new GetTransactionResultRequest();
            request.MobileAuthSessionID             = mobileAuthSessionID;
            request.WaitOnResponse                  = waitOnResponse;

            return await GetTransactionResult(request);
        }

        /// <summary>
        /// Polling overload that repeats the single query every interval until the transaction is
        /// no longer in progress or the overall budget would be exceeded. attemptFailedCallback
        /// receives the attempt count after each unfinished attempt.
        /// </summary>
        public async Task<IAsyncApiResponse<GetTransactionResultResponse>> GetTransactionResult(string mobileAuthSessionID, bool waitOnResponse, TimeSpan interval, TimeSpan overall, Action<int> attemptFailedCallback)
        {
            // Each attempt goes through the single-query overload, so every retry builds a new
            // request and a new HTTP client.
            Func<Task<IAsyncApiResponse<GetTransactionResultResponse>>> webserviceCallback  = async () => await GetTransactionResult(mobileAuthSessionID, waitOnResponse);

            // Counts an attempt as finished unless a payload is present and reports InProgress. A
            // communication failure with no payload therefore stops polling at once, and the
            // caller gets that failed response back.
            Func<IAsyncApiResponse<GetTransactionResultResponse>, Task<bool>>   checkSuccessCallback    = (result) =>
			{
                bool isTransactionInProgress     = false;

                if (result?.Payload != null)
                {
                    // A payload with no TransactionResult reads as not in progress, which also
                    // ends polling.
                    isTransactionInProgress     = result?.Payload?.TransactionResult?.TransactionStatus == TransactionStatusType.InProgress;
                }

                return Task.FromResult(!isTransactionInProgress);
			};

            IAsyncApiResponse <GetTransactionResultResponse> responseExecute    = await RetryWebServiceMethod(interval, overall, webserviceCallback, checkSuccessCallback, attemptFailedCallback);

            return responseExecute;
        }

		public async Task<IAsyncApiResponse<GetTransactionResultResponse>> GetTransactionResult(GetTransactionResultRequest request)
		{
            return await InvokeWebServiceMethod(request, async (api, d) => await api.GetTransactionResult(d));
		}

        /// <summary>
        /// Searches within distanceInMiles of the point and returns only the first store in the
        /// list. No distances are compared here.
        /// </summary>
        public async Task<IAsyncApiResponse<MPayStoreLocation>> FindNearestStore(double latitude, double longitude, double distanceInMiles)
        {
            FindStoresRequest request           = new FindStoresRequest();
            // The coordinates and range are narrowed from double to float, which keeps about seven
            // significant digits. That can shift a coordinate like 123.456789 in its last places.
            request.SourceLatitude              = (float)latitude;
            request.SourceLongitude             = (float)longitude;
            request.RangeMiles                  = (float)distanceInMiles;

            IAsyncApiResponse<FindStoresResponse>           asyncApiResponseFindStores              = await FindStores(request);
            AsyncApiResponse<MPayStoreLocation>             asyncApiResponse                        = new AsyncApiResponse<MPayStoreLocation>(asyncApiResponseFindStores);

            if (asyncApiResponseFindStores.Success)
            {
                var stores                                      = asyncApiResponseFindStores?.Payload?.Stores;
                // When the search succeeds but the list is null or empty, Payload is left
                // unassigned even though the response was built from a successful call.
                if (stores != null && stores.Count > 0)
                {
                    asyncApiResponse.Payload                    = stores[0];
                }
            }

            return asyncApiResponse;
        }

        /// <summary>
        /// Returns the full search response. FindNearestStore uses this overload and then takes the
        /// first entry.
        /// </summary>
        public async Task<IAsyncApiResponse<FindStoresResponse>> FindStores(FindStoresRequest request)
        {
            IAsyncApiResponse<FindStoresResponse> response         = await InvokeWebServiceMethod(request, async (api, d) => await api.FindStores(d));

            return response;
        }

        /// <summary>
        /// Returns only the list of transaction results, capped by maxRows (15 unless the caller
        /// gives another value). The list is null when Success is false.
        /// </summary>
        public async Task<IAsyncApiResponse<List<TransactionResult>>> GetTransactionReport(string mobileAuthSessionID, string token, string emailAddress, BraintreeAbstractPaymentMethodType braintreeAbstractPaymentMethodType, int maxRows = 15)
        {
            GetTransactionReportRequest request         = new GetTransactionReportRequest();
            request.MobileAuthSessionID                 = mobileAuthSessionID;
            request.Token                               = token;
            request.Email                               = emailAddress;

            request.BraintreePaymentMethodType          = braintreeAbstractPaymentMethodType.ToBraintreePaymentMethodType();
            request.MaxRows                             = maxRows;

            IAsyncApiResponse<GetTransactionReportResponse>             asyncApiResponseGetTransactionReport    = await GetTransactionReport(request);
            AsyncApiResponse<List<TransactionResult>>                   asyncApiResponse                        = new AsyncApiResponse<List<TransactionResult>>(asyncApiResponseGetTransactionReport)
            {
                Payload                                                 = asyncApiResponseGetTransactionReport.Success ? asyncApiResponseGetTransactionReport?.Payload?.TransactionResults : null,
            };

            return asyncApiResponse;
        }

        public async Task<IAsyncApiResponse<GetTransactionReportResponse>> GetTransactionReport(GetTransactionReportRequest request)
        {
            return await InvokeWebServiceMethod(request, async (api, d) => await api.GetTransactionReport(d));
        }

        /// <summary>
        /// Builds a cancel request for the pump and returns the service's DisplayMessage as the
        /// payload, or null when Success is false.
        /// </summary>
        public async Task<IAsyncApiResponse<string>> CancelTransaction(string merchantId, string mobileAuthSessionID, string token, string storeCode, int pumpID)
        {
            CancelTransactionRequest request        = new CancelTransactionRequest();
            request.MerchantID                      = merchantId;
            request.MobileAuthSessionID             = mobileAuthSessionID;

            // A new Store instance replaces whatever Store the request's constructor set up,
            // holding only the store code.
            request.Store                           = new Store
            {
                StoreCode                               = storeCode
            };

            request.PumpID                          = (uint)pumpID;

            IAsyncApiResponse<CancelTransactionResponse> asyncApiResponseCancelTransaction  = await CancelTransaction(request);

            AsyncApiResponse<string> asyncApiResponse                                       = new AsyncApiResponse<string>(asyncApiResponseCancelTransaction)
            {
                Payload                                                                     = asyncApiResponseCancelTransaction.Success ? asyncApiResponseCancelTransaction?.Payload?.DisplayMessage : null,
            };

            return asyncApiResponse;

        }

        public async Task<IAsyncApiResponse<CancelTransactionResponse>> CancelTransaction(CancelTransactionRequest request)
        {
            return await InvokeWebServiceMethod(request, async (api, d) => await api.CancelTransaction(d));
        }

        /// <summary>
        /// Fetches the receipt by session ID and exposes only the TransactionReceipt part of the
        /// payload.
        /// </summary>
        public async Task<IAsyncApiResponse<TransactionReceipt>> GetTransactionReceipt(string mobileAuthSessionID, string token)
        {
            GetTransactionReceiptRequest request        = new GetTransactionReceiptRequest();
            request.MobileAuthSessionID                 = mobileAuthSessionID;

            IAsyncApiResponse<GetTransactionReceiptResponse>    asyncApiResponseGetTransactionReceipt   = await GetTransactionReceipt(request);

            AsyncApiResponse<TransactionReceipt> asyncApiResponse                                       = new AsyncApiResponse<TransactionReceipt>(asyncApiResponseGetTransactionReceipt)
            {
                Payload                                                                                 = asyncApiResponseGetTransactionReceipt.Success ? asyncApiResponseGetTransactionReceipt?.Payload?.TransactionReceipt : null,
            };

            return asyncApiResponse;
        }

        public async Task<IAsyncApiResponse<GetTransactionReceiptResponse>> GetTransactionReceipt(GetTransactionReceiptRequest request)
        {
            return await InvokeWebServiceMethod(request, async (api, d) => await api.GetTransactionReceipt(d));
        }

        /// <summary>
        /// Requests deletion of the signed-in identity, optionally requiring MFA. The payload is
        /// the ConfirmDeleteId returned on success, or null otherwise.
        /// </summary>
        public async Task<IAsyncApiResponse<string>> IdentityUserDelete(bool requireMFA)
        {
            IdentityUserDeleteRequest request           = new IdentityUserDeleteRequest();
            request.RequireMFA                          = requireMFA;

            IAsyncApiResponse<IdentityUserDeleteResponse> asyncApiResponseIdentityUserDelete    = await IdentityUserDelete        (request);

            AsyncApiResponse<string> asyncApiResponse   = new AsyncApiResponse<string>(asyncApiResponseIdentityUserDelete)
            {
                Payload                                 = asyncApiResponseIdentityUserDelete.Success ? asyncApiResponseIdentityUserDelete?.Payload?.ConfirmDeleteId : null,
            };


            return asyncApiResponse;
        }

        public async Task<IAsyncApiResponse<IdentityUserDeleteResponse>> IdentityUserDelete(IdentityUserDeleteRequest request)
        {
            return await InvokeWebServiceMethod(request, async (api, d) => await api.IdentityUserDelete(d));
        }

        /// <summary>
        /// Sends card payment data for a registration. Unlike the other narrowing overloads, the
        /// string payload is the whole response payload rendered by ToDebugJson. It is filled
        /// whenever a payload exists, whatever Success says.
        /// </summary>
        public async Task<IAsyncApiResponse<string>> SetCardPaymentData(int paymentRegistrationID, AltPaymentType altPaymentType, PaymentGatewayType paymentGatewayType, string version, string cardPaymentData)
        {
            SetCardPaymentDataRequest request               = new SetCardPaymentDataRequest();
            request.PaymentRegistrationID                   = paymentRegistrationID;
            request.AltPaymentType                          = altPaymentType;
            request.PaymentGatewayType                      = paymentGatewayType;
            request.Version                                 = version;
            request.CardPaymentData                         = cardPaymentData;

            IAsyncApiResponse<SetCardPaymentDataResponse> asyncApiResponseSetCardPaymentData    = await SetCardPaymentData        (request);

            AsyncApiResponse<string> asyncApiResponse   = new AsyncApiResponse<string>(asyncApiResponseSetCardPaymentData)
            {
                Payload                                 = asyncApiResponseSetCardPaymentData?.Payload?.ToDebugJson(),
            };


            return asyncApiResponse;
        }

        public async Task<IAsyncApiResponse<SetCardPaymentDataResponse>> SetCardPaymentData(SetCardPaymentDataRequest request)
        {
            return await InvokeWebServiceMethod(request, async (api, d) => await api.SetCardPaymentData(d));
        }          

        /// <summary>
        /// Shared call path for every operation. It creates a client for the configured host,
        /// builds a Refit proxy, runs the given lambda, and translates the HTTP and service-level
        /// outcome into one response. No exception escapes this method.
        /// </summary>
        protected async Task<IAsyncApiResponse<TResponse>> InvokeWebServiceMethod<TRequest, TResponse>(TRequest request, Func<IMPayApi, TRequest, Task<ApiResponse<TResponse>>> api) where TRequest : RequestBase where TResponse : ResponseBase, new()
        {
            // Pessimistic default: any path that does not overwrite these values returns Success
            // false, ErrorCode -1 and "Communication Failure".
            AsyncApiResponse<TResponse> result              = new AsyncApiResponse<TResponse>
            {
                Success                                     = false,
                ErrorCode                                   = -1,
                ErrorMessage                                = "Communication Failure"
            };

            try
            {
                // Each call gets its own client, which the using block disposes. The host public
                // keys are copied into a list, or passed as null when the configuration returns
                // none.
                using (var httpClient = await HttpClientFactoryService.GetHttpClient(_mpayConfigurationService.GetHostName(), _mpayConfigurationService.GetHostPublicKeys()?.ToList()))
                {
                    // Refit resolves the IMPayApi routes relative to this base address, so it has
                    // to be set before the proxy is created.
                    httpClient.BaseAddress                  = new Uri(_mpayConfigurationService.GetHostUrl());

                    // JSON bodies are serialized with Newtonsoft.Json instead of Refit's default
                    // serializer.
                    RefitSettings refitSettings             = new RefitSettings
                    {
                        ContentSerializer                   = new NewtonsoftJsonContentSerializer()
                    };

                    IMPayApi mpayApi                        = RestService.For<IMPayApi>(httpClient, refitSettings);

                    ApiResponse<TResponse> apiResponse      = null;
                    try
                    {
                        // Any exception from the call is swallowed just below, leaving apiResponse
                        // null. The result then keeps the -1 "Communication Failure" default with
                        // no ErrorException attached.
                        apiResponse                         = await api?.Invoke(mpayApi, request);
                    }
                    catch (Exception)
                    {
                        // For some reason when 401 Unauthorized is returned the Refit api call is throwing the exception
                        // instead of returning the apiResponse with the status source
                    }


                    if (apiResponse != null)
                    {
                        // A 401 becomes code -401. The OidcUiRequiredException is stored in
                        // ErrorException but never thrown, so callers must inspect the result to
                        // see it.
                        if (apiResponse.StatusCode == HttpStatusCode.Unauthorized)
                        {
                            OidcUiRequiredException exception       = new OidcUiRequiredException("HTTP 401 Unauthorized");

                            result.Success                          = false;
                            result.ErrorCode                        = -401;
                            result.ErrorMessage                     = exception.Message;
                            result.ErrorException                   = exception;
                        }
                        else if (apiResponse.IsSuccessStatusCode && apiResponse.Content != null && apiResponse.Content.Error != null)
                        {
                            result.Success                          = apiResponse.Content.Error.IsSuccess();
                            result.Payload                          = apiResponse.Content;
                            result.ErrorCode                        = apiResponse.Content.Error.ID;
                            result.ErrorMessage                     = apiResponse.Content.Error.Message;
                        }
                    }
                }
			}
			catch (Exception ex)
			{
                // Failures outside the inner call, such as a bad host URL or a failing client
                // factory, keep Success false and code -1. The message is replaced with the
                // exception's message and the exception is attached.
                result.ErrorMessage                     = ex.Message;
                result.ErrorException                   = ex;
            }

			return result;
        }
        
        #region Retries

        /// <summary>
        /// Helper that keeps retrying a webservice based on the input predicate and timespans
        /// </summary>
        protected async Task<T> RetryWebServiceMethod<T>(TimeSpan interval, TimeSpan overall, Func<Task<T>> webserviceCallback, 
                                                        Func<T, Task<bool>> checkSuccessCallback, Action<int> attemptFailedCallback = null)
        {
            // Returns default(T) only if the loop never runs, which cannot happen because both
            // flags start false, so at least one attempt is always made.
            T responseExecute                 = default(T);

            // The deadline uses the local clock. Each attempt runs to completion, and overall is
            // checked only between attempts, so a slow call can push the total past it.
            DateTime start                    = DateTime.Now;
            DateTime finish                   = start.Add(overall);

            int numAttempts                   = 0;
            bool isExpired                    = false;
            bool isSuccessful                 = false;

            while (!isExpired && !isSuccessful)
			{
                responseExecute               = await webserviceCallback();
                numAttempts++;

                isSuccessful                  = await checkSuccessCallback(responseExecute);

                // Polling stops when the next attempt would start after the deadline. With quick
                // calls, an interval of 2s and an overall of 10s, attempts run near 0, 2, 4, 6 and
                // 8 seconds; after the last one, next lands just past 10s, so there are five
                // attempts in all.
                DateTime next                 = DateTime.Now.Add(interval);
                isExpired                     = DateTime.Compare(next, finish) > 0;

                if (!isExpired && !isSuccessful)
				{
                    // The callback fires only when another attempt will follow, so it is not
                    // called for the final attempt, whether that attempt succeeded or ran out of
                    // time.
                    attemptFailedCallback?.Invoke(numAttempts);

                    // The interval is truncated to whole milliseconds. An interval longer than
                    // about 24.8 days would overflow the int cast.
                    await Task.Delay((int)interval.TotalMilliseconds);
				}
			}

            // The last response is returned whether polling ended by success or by expiry, so
            // callers must check its status themselves. Exceptions from either callback are not
            // caught here.
            return responseExecute;
        }

        #endregion
}
