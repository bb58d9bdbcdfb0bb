using GarlaVik.Shared.Core.Interop;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.ActivateStorePump;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeAddPaymentMethod;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeCustomerDeviceInfo;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeGetClientToken;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.CancelTransaction;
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
using GarlaVik.Shared.Core.Models;
using GarlaVik.Shared.Core.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.Services.MPay
{
	/// <summary>
	/// Service interface for mPay operations.
	/// </summary>
	public interface IMPayV2Service : IServiceBase
	{
		// Determines if we're in development mode:
		bool IsTestMode();

		/// <summary>
		/// Get an access_token for the authorization for the i21 resources.
		/// </summary>
		/// <param name="email">The email to authenticate.</param>
		/// <param name="pin">The pin to authenticate.</param>
		/// <returns>The response to the service call.</returns>
		Task<IAsyncApiResponse<GetAuthTokenResponse>> GetAuthToken(string email, string pin);

		/// <summary>
		/// Get an access_token for the authorization for the i21 resources.
		/// </summary>
		/// <param name="request">The object constituting the request.</param>
		/// <returns>The response to the service call.</returns>
		Task<IAsyncApiResponse<GetAuthTokenResponse>> GetAuthToken(GetAuthTokenRequest request);

		/// <summary>
		/// Get a Token for Subsequent Calls.
		/// </summary>
		/// <param name="email">The email to authenticate.</param>
		/// <param name="password">The password to authenticate.</param>
		/// <returns>The request object.</returns>
		Task<IAsyncApiResponse<GetUserTokenResponse>> GetUserToken(string email, string password);

		/// <summary>
		/// Get a Token for Subsequent Calls.
		/// </summary>
		/// <param name="request">The object constituting the request.</param>
		/// <returns>The response to the service call.</returns>
		Task<IAsyncApiResponse<GetUserTokenResponse>> GetUserToken(GetUserTokenRequest request);

		/// <summary>
		/// Convenience overload that builds the request from its parts. As in GetPaymentToken,
		/// returnDisplayCard asks for the masked card to be included in the result.
		/// </summary>
		Task<IAsyncApiResponse<GetTransactionTokenResponse>> GetTransactionToken(string publicKeyXml, string userToken,
			string keyID, bool returnDisplayCard);

		/// <summary>
		/// The request overloads throughout this interface return the full response model. Some
		/// convenience overloads return only an extracted value, so pick the request form when
		/// status fields are needed.
		/// </summary>
		Task<IAsyncApiResponse<GetTransactionTokenResponse>> GetTransactionToken(GetTransactionTokenRequest request);

		/// <summary>
		/// Unlike GetTransactionToken, this takes no user token, key or key ID; returnDisplayCard
		/// is its only argument.
		/// </summary>
		Task<IAsyncApiResponse<GetTransactionTokenByUserResponse>> GetTransactionTokenByUser(bool returnDisplayCard);

		Task<IAsyncApiResponse<GetTransactionTokenByUserResponse>> GetTransactionTokenByUser(GetTransactionTokenByUserRequest request);

		/// <summary>
		/// Registers a payer's method of payment in the mPay system via Braintree and mPay for reuse.
		/// </summary>
		/// <returns>The task that provides the response to the invocation.</returns>
		Task<IAsyncApiResponse<RegisterPaymentTypeResponse>> RegisterPaymentType();

		/// <summary>
		/// Registers a payer's method of payment in the mPay system via Braintree and mPay for reuse.
		/// </summary>
		/// <param name="request">The object constituting the request.</param>
		/// <returns>The task that provides the response to the invocation.</returns>
		Task<IAsyncApiResponse<RegisterPaymentTypeResponse>> RegisterPaymentType(RegisterPaymentTypeRequest request);

		/// <summary>
		/// Converts an abstract payment method type into a Braintree AbstractPaymentMethod instance.
		/// </summary>
		/// <param name="braintreeAbstractPaymentMethodType">The payment method type.</param>
		/// <returns>The task that provides the response to the invocation.</returns>
		Task<IAsyncApiResponse<string>> BraintreeGetClientToken(BraintreeAbstractPaymentMethodType braintreeAbstractPaymentMethodType);

		/// <summary>
		/// Converts an abstract payment method type into a Braintree AbstractPaymentMethod instance.
		/// </summary>
		/// <param name="request">The object constituting the request.</param>
		/// <returns>The task that provides the response to the invocation.</returns>
		Task<IAsyncApiResponse<BraintreeGetClientTokenResponse>> BraintreeGetClientToken(
			BraintreeGetClientTokenRequest request);

		/// <summary>
		/// The nonce and payment method type are passed through unchanged. paymentRegistrationId is
		/// the same mPay registration id that GetPaymentToken takes.
		/// </summary>
		Task<IAsyncApiResponse<BraintreeAddPaymentMethodResponse>> BraintreeAddPaymentMethod(
			string firstName, string lastName, string emailAddress, string userId, string nonce,
			BraintreeAbstractPaymentMethodType braintreeAbstractPaymentMethodType,
			int paymentRegistrationId, string nextPaymentMethodId);

		Task<IAsyncApiResponse<BraintreeAddPaymentMethodResponse>> BraintreeAddPaymentMethod(
			BraintreeAddPaymentMethodRequest request);

		/// <summary>
		/// Obtains the payment token for initiating a fuel transaction authorization.
		/// </summary>
		/// <param name="paymentRegistrationId">Representing the unique mPay id for the registration.</param>
		/// <param name="returnDisplayCard">Whether to provide the encoded masked card.</param>
		/// <returns>A Task object for consumers to access the asynchronous request.</returns>
		Task<IAsyncApiResponse<GetPaymentTokenResponse>> GetPaymentToken(int paymentRegistrationId, string paymentMethodId, bool returnDisplayCard);

		/// <summary>
		/// Obtains the payment token for initiating a fuel transaction authorization.
		/// </summary>
		/// <param name="request">The object constituting the request.</param>
		/// <returns>A Task object for consumers to access the asynchronous request.</returns>
		Task<IAsyncApiResponse<GetPaymentTokenResponse>> GetPaymentToken(GetPaymentTokenRequest request);

		/// <summary>
		/// Returns only the MPayStoreLocation, not GetStoreAddressResponse. Anything else in the
		/// response is not visible through this overload.
		/// </summary>
		Task<IAsyncApiResponse<MPayStoreLocation>> GetStoreAddress(string merchantId, string storeCode);

		Task<IAsyncApiResponse<GetStoreAddressResponse>> GetStoreAddress(GetStoreAddressRequest request);

		/// <summary>
		/// Records the inbound device information for JWT authentication to the PayForce system for the Braintree API.
		/// </summary>
		/// <param name="deviceData">Retrieved by the client via the PayPal SDK.</param>
		/// <param name="mobileAuthSessionID">The unique ID for the current mobile authentication session.</param>
		/// <returns>The task that provides the response to the invocation.</returns>
		Task<IAsyncApiResponse> BraintreeCustomerDeviceInfo(string mobileAuthSessionID, string deviceData);

		/// <summary>
		/// Records the inbound device information for JWT authentication to the PayForce system for the Braintree API.
		/// </summary>
		/// <param name="request">The object constituting the request.</param>
		/// <returns>The task that provides the response to the invocation.</returns>
		Task<IAsyncApiResponse<BraintreeCustomerDeviceInfoResponse>> BraintreeCustomerDeviceInfo(
			BraintreeCustomerDeviceInfoRequest request);

		/// <summary>
		/// The amount list is looked up per merchantId. Two stores under the same merchant receive
		/// the same list.
		/// </summary>
		Task<IAsyncApiResponse<GetAuthAmountListResponse>> GetAuthAmountList(string merchantId);

		Task<IAsyncApiResponse<GetAuthAmountListResponse>> GetAuthAmountList(GetAuthAmountListRequest request);

		/// <summary>
		/// authorizationAmount is nullable, so a caller can activate the pump without supplying an
		/// amount. pumpID is an integer pump number at the given storeCode.
		/// </summary>
		Task<IAsyncApiResponse<ActivateStorePumpResponse>> ActivateStorePump(string merchantId, string token, string storeCode, int pumpID, decimal? authorizationAmount);

		Task<IAsyncApiResponse<ActivateStorePumpResponse>> ActivateStorePump(ActivateStorePumpRequest request);

		/// <summary>
		/// The two-argument form leaves the poll interval and overall limit to the service. The
		/// five-argument overload sets them explicitly; an interval of 2 seconds within an overall
		/// 30 seconds allows about 15 polls.
		/// </summary>
		Task<IAsyncApiResponse<GetTransactionResultResponse>> GetTransactionResult(string mobileAuthSessionID, bool waitOnResponse);

		/// <summary>
		/// Fire off the poll request for the transaction result with customized poll options.
		/// </summary>
		/// <param name="mobileAuthSessionID">ID of trans to poll.</param>
		/// <param name="waitOnResponse">Whether to wait for result.</param>
		/// <param name="interval">TimeSpan between polls.</param>
		/// <param name="overall">Total time limit of polling.</param>
		/// <param name="attemptFailedCallback">Notifier for each failed attempt.</param>
		Task<IAsyncApiResponse<GetTransactionResultResponse>> GetTransactionResult(string mobileAuthSessionID,
			bool waitOnResponse, TimeSpan interval, TimeSpan overall, Action<int> attemptFailedCallback);

		/// <summary>
		/// Get the result of a transaction.
		/// </summary>
		/// <param name="request">The object constituting the request.</param>
		Task<IAsyncApiResponse<GetTransactionResultResponse>> GetTransactionResult(
			GetTransactionResultRequest request);

		/// <summary>
		/// Provides the nearest store given latitude and longitude, plus the range in feet, for where to search.
		/// </summary>
		/// <param name="latitude">The latitude of mobile device.</param>
		/// <param name="longitude">The longitude of the mobile device.</param>
		/// <param name="distance">The radius to search.</param>
		/// <returns>A response indicating the nearest store given criteria, if any.</returns>
		Task<IAsyncApiResponse<MPayStoreLocation>> FindNearestStore(
			double latitude, double longitude, double distance);

		/// <summary>
		/// Provides the store(s) given latitude and longitude, plus the range in feet, for where to search.
		/// </summary>
		/// <param name="request">The object constituting the request.</param>
		/// <returns>A response indicating the store(s), if any, given criteria.</returns>
		Task<IAsyncApiResponse<FindStoresResponse>> FindStores(FindStoresRequest request);

		/// <summary>
		/// maxRows defaults to 15. Optional parameter defaults are compiled into each call site, so
		/// changing the default only affects callers that are rebuilt. The result is the bare list,
		/// not the report response.
		/// </summary>
		Task<IAsyncApiResponse<List<TransactionResult>>> GetTransactionReport(
			string mobileAuthSessionID,
			string token,
			string emailAddress,
			BraintreeAbstractPaymentMethodType braintreeAbstractPaymentMethodType,
			int maxRows = 15);

		Task<IAsyncApiResponse<GetTransactionReportResponse>> GetTransactionReport(GetTransactionReportRequest request);

		/// <summary>
		/// Takes the same merchant, token, store and pump arguments as ActivateStorePump, plus the
		/// session id. It returns only a string rather than CancelTransactionResponse.
		/// </summary>
		Task<IAsyncApiResponse<string>> CancelTransaction(string merchantId, string mobileAuthSessionID, string token, string storeCode, int pumpID);

		Task<IAsyncApiResponse<CancelTransactionResponse>> CancelTransaction(CancelTransactionRequest request);

		/// <summary>
		/// Returns the TransactionReceipt model unwrapped. Use the request overload to see the
		/// whole GetTransactionReceiptResponse.
		/// </summary>
		Task<IAsyncApiResponse<TransactionReceipt>> GetTransactionReceipt(string mobileAuthSessionID,
			string token);

		Task<IAsyncApiResponse<GetTransactionReceiptResponse>> GetTransactionReceipt(GetTransactionReceiptRequest request);

		/// <summary>
		/// Soft MFA replacement to remove a user account based on a temporal code shown to the end-user.
		/// </summary>
		/// <param name="requireMFA">Whether the MFA screen should be shown.</param>
		Task<IAsyncApiResponse<string>> IdentityUserDelete(bool requireMFA);

		/// <summary>
		/// Soft MFA replacement to remove a user account based on a temporal code shown to the end-user.
		/// </summary>
		/// <param name="request">The object constituting the request.</param>
		Task<IAsyncApiResponse<IdentityUserDeleteResponse>> IdentityUserDelete(IdentityUserDeleteRequest request);

		/// <summary>
		/// Registers external payment data with the PayForce system.
		/// </summary>
		/// <param name="paymentRegistrationID">The mPay ID for the authenticated user.</param>
		/// <param name="altPaymentType">Whether the method of payment is Apple Pay, Google Pay or not applicable.</param>
		/// <param name="paymentGatewayType">What the gateway of payment might use.</param>
		/// <param name="cardPaymentData">JSON string of the card payment data.</param>
		/// <param name="version">The version of the protocol for this type of payment.</param>
		Task<IAsyncApiResponse<string>> SetCardPaymentData(int paymentRegistrationID, AltPaymentType altPaymentType,
			PaymentGatewayType paymentGatewayType, string version, string cardPaymentData);

		/// <summary>
		/// Registers external payment data with the PayForce system.
		/// </summary>
		/// <param name="request">The object constituting the request.</param>
		Task<IAsyncApiResponse<SetCardPaymentDataResponse>> SetCardPaymentData(SetCardPaymentDataRequest request);
	}
}
