/*
 * Declares the asynchronous operations of the MPay V1 payment service. Nearly every operation
 * comes as a pair: one overload takes plain arguments, and the other takes a ready-made request
 * object from the matching WebServices namespace. Each returns a Task of IAsyncApiResponse.
 * GetAuthAmountList is the odd one, pairing a parameterless overload with the request overload.
 * Several overloads of one pair return different payloads: the plain-argument form may unwrap a
 * single value while the request form returns the full response type. Many calls take a token
 * string, a session number, or both, alongside store codes and pump ids.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GarlaVik.Shared.Core.Interop;
using GarlaVik.Shared.Core.Models;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.ActivateStorePump;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.ATHSavePaymentResponse;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.BraintreeAddPaymentMethod;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.BraintreeCustomerDeviceInfo;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.BraintreeGetClientToken;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.CancelCardTransaction;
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

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.Services.MPay {
    public interface IMPayService : IServiceBase {

        bool IsTestMode();



        /// <summary>
        /// Both login overloads yield a GetAuthTokenResponse: the first builds the request from an
        /// email and a pin, the second sends a caller-built GetAuthTokenRequest.
        /// </summary>
        Task<IAsyncApiResponse<GetAuthTokenResponse>> Login(string email, string pin);
        Task<IAsyncApiResponse<GetAuthTokenResponse>> Login(GetAuthTokenRequest request);


        Task<IAsyncApiResponse<RegisterPaymentTypeResponse>> RegisterPaymentType(RegistrationPaymentType registrationPaymentType);
        Task<IAsyncApiResponse<RegisterPaymentTypeResponse>> RegisterPaymentType(RegisterPaymentTypeRequest request);


        Task<IAsyncApiResponse<ATHSavePaymentResponseResponse>> ATHSavePaymentResponse(string purchaseResponse);
        Task<IAsyncApiResponse<ATHSavePaymentResponseResponse>> ATHSavePaymentResponse(ATHSavePaymentResponseRequest request);



        /// <summary>
        /// The plain overload yields only a string, while the request overload yields the whole
        /// BraintreeGetClientTokenResponse, so the two cannot be swapped without changing how the
        /// result is read.
        /// </summary>
        Task<IAsyncApiResponse<string>> BraintreeGetClientToken(BraintreeAbstractPaymentMethodType braintreeAbstractPaymentMethodType);
        Task<IAsyncApiResponse<BraintreeGetClientTokenResponse>> BraintreeGetClientToken(BraintreeGetClientTokenRequest request);


        /// <summary>
        /// The plain-argument form takes eight values, including the nonce and the registration and
        /// method ids. Callers that already hold a BraintreeAddPaymentMethodRequest use the
        /// overload below instead.
        /// </summary>
        Task<IAsyncApiResponse<BraintreeAddPaymentMethodResponse>> BraintreeAddPaymentMethod(
            string firstName,
            string lastName,
            string emailAddress,
            string userId,
            string nonce,
            BraintreeAbstractPaymentMethodType braintreeAbstractPaymentMethodType,
            int paymentRegistrationId,
            int nextPaymentMethodId);
        Task<IAsyncApiResponse<BraintreeAddPaymentMethodResponse>> BraintreeAddPaymentMethod(BraintreeAddPaymentMethodRequest request);


        Task<IAsyncApiResponse<GetPaymentTokenResponse>> GetPaymentToken(int paymentRegistrationId, int paymentMethodId);
        Task<IAsyncApiResponse<GetPaymentTokenResponse>> GetPaymentToken(GetPaymentTokenRequest request);

        /// <summary>
        /// The storeCode overload yields an MPayStoreLocation model rather than the raw
        /// GetStoreAddressResponse that the request overload returns.
        /// </summary>
        Task<IAsyncApiResponse<MPayStoreLocation>> GetStoreAddress(string storeCode);
        Task<IAsyncApiResponse<GetStoreAddressResponse>> GetStoreAddress(GetStoreAddressRequest request);



        /// <summary>
        /// The plain overload returns the non-generic IAsyncApiResponse, which carries no payload
        /// and reports only the outcome. The request overload returns a typed
        /// BraintreeCustomerDeviceInfoResponse.
        /// </summary>
        Task<IAsyncApiResponse> BraintreeCustomerDeviceInfo(string token, long session, string deviceData);
        Task<IAsyncApiResponse<BraintreeCustomerDeviceInfoResponse>> BraintreeCustomerDeviceInfo(BraintreeCustomerDeviceInfoRequest request);



        Task<IAsyncApiResponse<GetAuthAmountListResponse>> GetAuthAmountList();
        Task<IAsyncApiResponse<GetAuthAmountListResponse>> GetAuthAmountList(GetAuthAmountListRequest request);



        /// <summary>
        /// authorizationAmount is a nullable decimal, so callers can pass null; what a null amount
        /// does is up to the implementation.
        /// </summary>
        Task<IAsyncApiResponse<ActivateStorePumpResponse>> ActivateStorePump(string token, string storeCode, int pumpID, decimal? authorizationAmount);
        Task<IAsyncApiResponse<ActivateStorePumpResponse>> ActivateStorePump(ActivateStorePumpRequest request);



        /// <summary>
        /// Passing true to Obsolete makes any reference to these members a compile error. They
        /// still sit on the interface, so every implementation must still define them even though
        /// callers cannot use them.
        /// </summary>
        [Obsolete("GetTransactionResult() is deprecated.  Use GetTransactionResultEx()", true)]
        Task<IAsyncApiResponse<GetTransactionResultResponse>> GetTransactionResult(long sessionID);
        
        [Obsolete("GetTransactionResult() is deprecated.  Use GetTransactionResultEx()", true)]
        Task<IAsyncApiResponse<GetTransactionResultResponse>> GetTransactionResult(
            long sessionID,
            TimeSpan interval,
            TimeSpan overall,
            Action<int> attemptFailedCallback);

        [Obsolete("GetTransactionResult() is deprecated.  Use GetTransactionResultEx()", true)]
        Task<IAsyncApiResponse<GetTransactionResultResponse>> GetTransactionResult(GetTransactionResultRequest request);



        /// <summary>
        /// Replaces the obsolete GetTransactionResult and adds a token and a waitOnResponse flag.
        /// The second overload also takes two TimeSpan values and an Action&lt;int&gt; that is
        /// invoked with an int.
        /// </summary>
        Task<IAsyncApiResponse<GetTransactionResultExResponse>> GetTransactionResultEx(
            long sessionID,
            string token,
            bool waitOnResponse);

        Task<IAsyncApiResponse<GetTransactionResultExResponse>> GetTransactionResultEx(
            long sessionID,
            string token,
            bool waitOnResponse,
            TimeSpan interval,
            TimeSpan overall,
            Action<int> attemptFailedCallback);

        Task<IAsyncApiResponse<GetTransactionResultExResponse>> GetTransactionResultEx(GetTransactionResultExRequest request);



        /// <summary>
        /// Looks up a result by token, amount and timestamp rather than by session id.
        /// </summary>
        Task<IAsyncApiResponse<GetTransactionResultByTokenResponse>> GetTransactionResultByToken(
            string token,
            decimal amount,
            DateTime timestamp);

        Task<IAsyncApiResponse<GetTransactionResultByTokenResponse>> GetTransactionResultByToken(GetTransactionResultByTokenRequest request);



        /// <summary>
        /// Takes the total, sale and tip as separate decimals; nothing in this signature ties the
        /// total to the sum of the other two.
        /// </summary>
        Task<IAsyncApiResponse<PayByTokenResponse>> PayByToken(
            decimal totalAmount,
            decimal saleAmount,
            decimal tipAmount,
            string token,
            string laneId,
            string merchantId,
            string storeCode,
            DateTime timestamp);

        Task<IAsyncApiResponse<PayByTokenResponse>> PayByToken(PayByTokenRequest request);



        /// <summary>
        /// Takes the same four arguments as FindStores but yields a single MPayStoreLocation
        /// instead of a FindStoresResponse.
        /// </summary>
        Task<IAsyncApiResponse<MPayStoreLocation>> FindNearestStore(double latitude, double longitude, double distanceInMiles, eStorePaymentFilterType storePaymentFilter);
        Task<IAsyncApiResponse<FindStoresResponse>> FindStores(double latitude, double longitude, double distanceInMiles, eStorePaymentFilterType storePaymentFilter);
        Task<IAsyncApiResponse<FindStoresResponse>> FindStores(FindStoresRequest request);


        /// <summary>
        /// An optional parameter's default comes from the declaration the call compiles against. A
        /// caller going through this interface and omitting maxRows therefore sends 15, whatever
        /// default an implementation declares.
        /// </summary>
        [Obsolete("GetTransactionReport() is deprecated.  Use GetTransactionReportEx()", true)]
        Task<IAsyncApiResponse<List<TransactionResult>>> GetTransactionReport(
            long session,
            string token,
            string emailAddress,
            int maxRows = 15);

        [Obsolete("GetTransactionReport() is deprecated.  Use GetTransactionReportEx()", true)]
        Task<IAsyncApiResponse<GetTransactionReportResponse>> GetTransactionReport(GetTransactionReportRequest request);



        /// <summary>
        /// The same default of 15 for maxRows applies to calls made through the interface. Unlike
        /// the request overload, the result is unwrapped to a List&lt;TransactionResultEx&gt;.
        /// </summary>
        Task<IAsyncApiResponse<List<TransactionResultEx>>> GetTransactionReportEx(
            long session,
            string token,
            string emailAddress,
            int maxRows = 15);

        Task<IAsyncApiResponse<GetTransactionReportExResponse>> GetTransactionReportEx(GetTransactionReportExRequest request);



        /// <summary>
        /// The plain overload yields a string, while the request overload yields a
        /// CancelCardTransactionResponse.
        /// </summary>
        Task<IAsyncApiResponse<string>> CancelCardTransaction(
            long session,
            string token,
            string storeCode,
            int pumpID);

        Task<IAsyncApiResponse<CancelCardTransactionResponse>> CancelCardTransaction(CancelCardTransactionRequest request);



        /// <summary>
        /// Needs both the session and the token, and yields a TransactionReceipt model instead of
        /// the full response.
        /// </summary>
        Task<IAsyncApiResponse<TransactionReceipt>> GetTransactionReceipt(
            long session,
            string token);

        Task<IAsyncApiResponse<GetTransactionReceiptResponse>> GetTransactionReceipt(GetTransactionReceiptRequest request);



    }

}
