using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.ActivateStorePump;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeAddPaymentMethod;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeCustomerDeviceInfo;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeGetClientToken;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.CancelTransaction;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.FindStores;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetAuthAmountList;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetAuthToken;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetCreditCardValidationState;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetCreditCardValidationStateByToken;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetPaymentToken;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetStoreAddress;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionReceipt;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionReport;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionResult;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionToken;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionTokenByUser;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetUserToken;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.IdentityUserDelete;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.RegisterPaymentType;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.SetCardPaymentData;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.VerifyCreditCardValidationAmount;
using Refit;
using System.Threading.Tasks;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.Services.MPay.Api
{
	/// <summary>
	/// Our interface to the i21 REST-based API.  Defined here with endpoints to avoid an
	/// actual abstraction layer (see ClaimService where the GetClaimsAsync() wraps the Refit call
	/// <see cref="IClaimApi.GetClaims"/>.  The reason for this lack of wrapping is both due to brevity
	/// but also because part of Refit's magic are the return types (see Task<ApiReponse<>>), these
	/// being smart enough to provide interior structures and the reason for failure of either transport
	/// or HTTP status code error (see all of the IsSuccessful and Content maninpulations).  We choose
	/// to bubble that complexity up to the actual service implementation and not pass it along to
	/// consumers relying on services to supply abstractions in their own manner.
	/// </summary>
	public interface IMPayApi
	{
		/// <summary>
		/// Every route here is a POST under the same /mPay/v2.0 prefix, with the request object
		/// sent as the body. Changing the prefix on one method alone would send that call to a
		/// different API version from the rest.
		/// </summary>
		[Post("/mPay/v2.0/ActivateStorePump")]
		Task<ApiResponse<ActivateStorePumpResponse>> ActivateStorePump(ActivateStorePumpRequest request);

		/// <summary>
		/// Returning ApiResponse rather than the bare model means a failed HTTP status comes back
		/// as a value, not an exception. Callers must check for success before reading Content.
		/// </summary>
		[Post("/mPay/v2.0/BraintreeAddPaymentMethod")]
		Task<ApiResponse<BraintreeAddPaymentMethodResponse>> BraintreeAddPaymentMethod(
			BraintreeAddPaymentMethodRequest request);

		[Post("/mPay/v2.0/BraintreeCustomerDeviceInfo")]
		Task<ApiResponse<BraintreeCustomerDeviceInfoResponse>> BraintreeCustomerDeviceInfo(
			BraintreeCustomerDeviceInfoRequest request);

		[Post("/mPay/v2.0/BraintreeGetClientToken")]
		Task<ApiResponse<BraintreeGetClientTokenResponse>> BraintreeGetClientToken(
			BraintreeGetClientTokenRequest request);

		[Post("/mPay/v2.0/CancelTransaction")]
		Task<ApiResponse<CancelTransactionResponse>> CancelTransaction(CancelTransactionRequest request);

		[Post("/mPay/v2.0/FindStores")]
		Task<ApiResponse<FindStoresResponse>> FindStores(FindStoresRequest request);

		[Post("/mPay/v2.0/GetAuthAmountList")]
		Task<ApiResponse<GetAuthAmountListResponse>> GetAuthAmountList(GetAuthAmountListRequest request);

		[Post("/mPay/v2.0/GetAuthToken")]
		Task<ApiResponse<GetAuthTokenResponse>> GetAuthToken(GetAuthTokenRequest request);

		/// <summary>
		/// This and GetCreditCardValidationStateByToken are separate routes with separate request
		/// types. Keep the route strings distinct when editing either one.
		/// </summary>
		[Post("/mPay/v2.0/GetCreditCardValidationState")]
		Task<ApiResponse<GetCreditCardValidationStateResponse>> GetCreditCardValidationState(
			GetCreditCardValidationStateRequest request);

		[Post("/mPay/v2.0/GetCreditCardValidationStateByToken")]
		Task<ApiResponse<GetCreditCardValidationStateByTokenResponse>> GetCreditCardValidationStateByToken(
			GetCreditCardValidationStateByTokenRequest request);

		[Post("/mPay/v2.0/GetPaymentToken")]
		Task<ApiResponse<GetPaymentTokenResponse>> GetPaymentToken(GetPaymentTokenRequest request);

		[Post("/mPay/v2.0/GetStoreAddress")]
		Task<ApiResponse<GetStoreAddressResponse>> GetStoreAddress(GetStoreAddressRequest request);

		[Post("/mPay/v2.0/GetTransactionReceipt")]
		Task<ApiResponse<GetTransactionReceiptResponse>> GetTransactionReceipt(GetTransactionReceiptRequest request);

		[Post("/mPay/v2.0/GetTransactionReport")]
		Task<ApiResponse<GetTransactionReportResponse>> GetTransactionReport(GetTransactionReportRequest request);

		/// <summary>
		/// This is a single request. Any polling with an interval and an overall limit happens in
		/// the service layer, not here.
		/// </summary>
		[Post("/mPay/v2.0/GetTransactionResult")]
		Task<ApiResponse<GetTransactionResultResponse>> GetTransactionResult(GetTransactionResultRequest request);

		[Post("/mPay/v2.0/GetTransactionToken")]
		Task<ApiResponse<GetTransactionTokenResponse>> GetTransactionToken(GetTransactionTokenRequest request);

		/// <summary>
		/// The ByUser variant has its own route and request type. It is not an overload of
		/// GetTransactionToken on the server side.
		/// </summary>
		[Post("/mPay/v2.0/GetTransactionTokenByUser")]
		Task<ApiResponse<GetTransactionTokenByUserResponse>> GetTransactionTokenByUser(GetTransactionTokenByUserRequest request);

		[Post("/mPay/v2.0/GetUserToken")]
		Task<ApiResponse<GetUserTokenResponse>> GetUserToken(GetUserTokenRequest request);

		/// <summary>
		/// Deleting the identity goes through a plain POST like every other call. Nothing in this
		/// interface adds a confirmation step.
		/// </summary>
		[Post("/mPay/v2.0/IdentityUserDelete")]
		Task<ApiResponse<IdentityUserDeleteResponse>> IdentityUserDelete(IdentityUserDeleteRequest request);

		[Post("/mPay/v2.0/RegisterPaymentType")]
		Task<ApiResponse<RegisterPaymentTypeResponse>> RegisterPaymentType(RegisterPaymentTypeRequest request);

		[Post("/mPay/v2.0/SetCardPaymentData")]
		Task<ApiResponse<SetCardPaymentDataResponse>> SetCardPaymentData(SetCardPaymentDataRequest request);

		/// <summary>
		/// Verifying the small validation charge is what moves a card past InitialChargeIssued in
		/// eCreditCardValidationStateType. Read the state with GetCreditCardValidationState
		/// afterwards.
		/// </summary>
		[Post("/mPay/v2.0/VerifyCreditCardValidationAmount")]
		Task<ApiResponse<VerifyCreditCardValidationAmountResponse>> VerifyCreditCardValidationAmount(
			VerifyCreditCardValidationAmountRequest request);
	}
}
