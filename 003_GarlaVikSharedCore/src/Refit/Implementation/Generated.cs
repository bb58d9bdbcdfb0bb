/*
 * Connects the IMPayApi interface to Refit so that RestService can hand out a working IMPayApi
 * without reflection over the interface at call time. At module load, Initialize registers a
 * factory that builds the nested implementation class from the HttpClient and IRequestBuilder that
 * Refit supplies. Every endpoint call follows one path: wrap the single request object in an
 * argument array, ask the request builder for the delegate matching the method name and parameter
 * type, run it against the stored client, and await the task cast back to the method's ApiResponse
 * type. The client and builder are the only state, fixed at construction and shared by all calls.
 * Each endpoint exists twice, as a public method and as an explicit interface implementation, with
 * identical bodies.
 */
#pragma warning disable
namespace Refit.Implementation {
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Runtime.CompilerServices;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Threading.Tasks;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Net.Http;
    using global::System.Net.Http.Headers;
    using global::System.Text.Json;
    using global::System.Threading;
    using global::System.Threading.Tasks;
    using global::Refit;
    
    /// <summary>
    /// Holds only the registration hook and the nested implementation; coverage tools skip it, the
    /// debugger steps over it, and editors hide it from completion lists.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    [global::Pelbenex.Payments.Mobile.CyvoLix.CoreRefitInternalGenerated.Preserve]
    [global::System.Reflection.Obfuscation(Exclude=true)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    static class Generated
    {
        /// <summary>
        /// The runtime calls this once when the assembly is loaded, before other code in it runs,
        /// so the factory is in place before any caller asks RestService for an IMPayApi.
        /// DynamicDependency tells the trimmer to keep every member of Generated, since nothing
        /// else references the nested class by name.
        /// </summary>
        [global::System.Runtime.CompilerServices.ModuleInitializer]
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.All, typeof(global::Refit.Implementation.Generated))]
        public static void Initialize()
        {
            // The lambda runs each time Refit builds an IMPayApi; Refit passes in the HttpClient
            // (base address and handlers already set) and the request builder it made from the
            // interface's attributes, and the new instance just keeps both.
            global::Refit.RestService.RegisterGeneratedFactory<global::GarlaVik.Shared.Core.Protocol.MPay.V2.Services.MPay.Api.IMPayApi>((client, requestBuilder) => new GarlaVikSharedCoreProtocolMPayV2ServicesMPayApiIMPayApi(client, requestBuilder));
        }

        /// <summary>
        /// Private and reachable only through the factory registered above, so callers only ever
        /// see it as IMPayApi. Each method body is the same four steps; only the method name
        /// string, the request type and the cast target change between them.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [global::Pelbenex.Payments.Mobile.CyvoLix.CoreRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class GarlaVikSharedCoreProtocolMPayV2ServicesMPayApiIMPayApi : global::GarlaVik.Shared.Core.Protocol.MPay.V2.Services.MPay.Api.IMPayApi
        {
            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <summary>
            /// Set once in the constructor and shared by all 44 method bodies; it is the object
            /// that knows, from the interface's Refit attributes, which verb, path and body each
            /// method maps to.
            /// </summary>
            readonly IRequestBuilder requestBuilder;
        
            /// <inheritdoc />
            public GarlaVikSharedCoreProtocolMPayV2ServicesMPayApiIMPayApi(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Stored as given and handed to every request delegate; this class never disposes
                // it, so its lifetime belongs to whoever created it.
                Client = client;
                // Kept instead of pre-built delegates, so each call looks up its own delegate by
                // name and parameter types at the moment it runs.
                this.requestBuilder = requestBuilder;
            }
        
            /// <inheritdoc />
            public async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.ActivateStorePump.ActivateStorePumpResponse>> ActivateStorePump(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.ActivateStorePump.ActivateStorePumpRequest request)
            {
                // The array order must match the interface parameter order; with one parameter,
                // arguments[0] is the request that Refit turns into the HTTP request.
                var arguments = new object[] { request };
                // Name and type array together pick the interface method: "ActivateStorePump" plus
                // one ActivateStorePumpRequest type matches exactly one signature. Renaming the
                // interface method without changing this string makes the lookup fail at run time,
                // not at build time.
                var func = requestBuilder.BuildRestResultFuncForMethod("ActivateStorePump", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.ActivateStorePump.ActivateStorePumpRequest) }  );
                try
                {
                    // The delegate returns object; it is cast to the exact Task of ApiResponse
                    // this method declares, so a changed return type on the interface surfaces
                    // here as an InvalidCastException. ConfigureAwait(false) keeps the
                    // continuation off any captured UI context.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.ActivateStorePump.ActivateStorePumpResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }
        
            /// <inheritdoc />
            public async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeAddPaymentMethod.BraintreeAddPaymentMethodResponse>> BraintreeAddPaymentMethod(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeAddPaymentMethod.BraintreeAddPaymentMethodRequest request)
            {
                // Packs the request as the only argument, in the same slot the interface method
                // declares for it.
                var arguments = new object[] { request };
                // Lookup key is the interface method name plus its request type; if the interface
                // ever gained an overload with another parameter type, this type array is what
                // keeps the match unique.
                var func = requestBuilder.BuildRestResultFuncForMethod("BraintreeAddPaymentMethod", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeAddPaymentMethod.BraintreeAddPaymentMethodRequest) }  );
                try
                {
                    // Sending, status handling and JSON reading all happen inside the delegate;
                    // here the call only awaits it. Because the result is an ApiResponse, an error
                    // status code comes back in the response object rather than as an exception.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeAddPaymentMethod.BraintreeAddPaymentMethodResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }
        
            /// <inheritdoc />
            public async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeCustomerDeviceInfo.BraintreeCustomerDeviceInfoResponse>> BraintreeCustomerDeviceInfo(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeCustomerDeviceInfo.BraintreeCustomerDeviceInfoRequest request)
            {
                // One-element array: Refit reads element 0 against the single parameter of the
                // matched method.
                var arguments = new object[] { request };
                // Resolves the delegate fresh on every call using the method's name and its
                // request type.
                var func = requestBuilder.BuildRestResultFuncForMethod("BraintreeCustomerDeviceInfo", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeCustomerDeviceInfo.BraintreeCustomerDeviceInfoRequest) }  );
                try
                {
                    // Invokes the delegate with the shared client and awaits the typed ApiResponse
                    // without returning to the caller's synchronization context.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeCustomerDeviceInfo.BraintreeCustomerDeviceInfoResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }
        
            /// <inheritdoc />
            public async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeGetClientToken.BraintreeGetClientTokenResponse>> BraintreeGetClientToken(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeGetClientToken.BraintreeGetClientTokenRequest request)
            {
                // The request object goes in unchanged; any shaping of the body or query happens
                // in Refit according to the interface attributes.
                var arguments = new object[] { request };
                // Matches by name and one parameter type, so the string must stay spelled exactly
                // as the interface member.
                var func = requestBuilder.BuildRestResultFuncForMethod("BraintreeGetClientToken", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeGetClientToken.BraintreeGetClientTokenRequest) }  );
                try
                {
                    // Cast target must equal the interface's declared return type for this method,
                    // or the cast throws before anything is awaited.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeGetClientToken.BraintreeGetClientTokenResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }
        
            /// <inheritdoc />
            public async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.CancelTransaction.CancelTransactionResponse>> CancelTransaction(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.CancelTransaction.CancelTransactionRequest request)
            {
                // Argument slot 0 carries the CancelTransaction request to the delegate.
                var arguments = new object[] { request };
                // Looks up "CancelTransaction" with its single request type; the same pair is used
                // again in the explicit implementation further down.
                var func = requestBuilder.BuildRestResultFuncForMethod("CancelTransaction", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.CancelTransaction.CancelTransactionRequest) }  );
                try
                {
                    // Awaits the HTTP round trip; the returned ApiResponse carries status, headers
                    // and, on success, the deserialized CancelTransactionResponse.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.CancelTransaction.CancelTransactionResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }
        
            /// <inheritdoc />
            public async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.FindStores.FindStoresResponse>> FindStores(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.FindStores.FindStoresRequest request)
            {
                // Wraps the FindStores request as the sole argument.
                var arguments = new object[] { request };
                // Example of the match: name "FindStores" and types { FindStoresRequest } select
                // FindStores(FindStoresRequest), and arguments[0] binds to its only parameter.
                var func = requestBuilder.BuildRestResultFuncForMethod("FindStores", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.FindStores.FindStoresRequest) }  );
                try
                {
                    // Same cast-and-await step as the other endpoints, typed to the FindStores
                    // response.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.FindStores.FindStoresResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }
        
            /// <inheritdoc />
            public async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetAuthAmountList.GetAuthAmountListResponse>> GetAuthAmountList(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetAuthAmountList.GetAuthAmountListRequest request)
            {
                // Sole argument for GetAuthAmountList; a null request is passed through as is and
                // handled by Refit's request building.
                var arguments = new object[] { request };
                // Builds the delegate for "GetAuthAmountList" taking one GetAuthAmountListRequest.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetAuthAmountList", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetAuthAmountList.GetAuthAmountListRequest) }  );
                try
                {
                    // Awaited with ConfigureAwait(false) so a caller that blocks on the task from
                    // a UI thread does not wait on its own context.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetAuthAmountList.GetAuthAmountListResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }
        
            /// <inheritdoc />
            public async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetAuthToken.GetAuthTokenResponse>> GetAuthToken(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetAuthToken.GetAuthTokenRequest request)
            {
                // Request for GetAuthToken placed in the single argument slot.
                var arguments = new object[] { request };
                // Name plus parameter type identify the GetAuthToken interface member for Refit.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetAuthToken", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetAuthToken.GetAuthTokenRequest) }  );
                try
                {
                    // Returns the ApiResponse as produced by Refit; no extra checks on status or
                    // content are done here.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetAuthToken.GetAuthTokenResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }
        
            /// <inheritdoc />
            public async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetCreditCardValidationState.GetCreditCardValidationStateResponse>> GetCreditCardValidationState(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetCreditCardValidationState.GetCreditCardValidationStateRequest request)
            {
                // Single argument: the GetCreditCardValidationState request.
                var arguments = new object[] { request };
                // The type array keeps this lookup distinct from the similarly named ByToken
                // method, which has its own name and request type.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetCreditCardValidationState", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetCreditCardValidationState.GetCreditCardValidationStateRequest) }  );
                try
                {
                    // Awaits and returns the typed response wrapper for this endpoint.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetCreditCardValidationState.GetCreditCardValidationStateResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }
        
            /// <inheritdoc />
            public async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetCreditCardValidationStateByToken.GetCreditCardValidationStateByTokenResponse>> GetCreditCardValidationStateByToken(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetCreditCardValidationStateByToken.GetCreditCardValidationStateByTokenRequest request)
            {
                // Places the ByToken request in slot 0.
                var arguments = new object[] { request };
                // Key is "GetCreditCardValidationStateByToken" with its own request type; sharing
                // a prefix with the previous method does not matter because the name must match in
                // full.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetCreditCardValidationStateByToken", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetCreditCardValidationStateByToken.GetCreditCardValidationStateByTokenRequest) }  );
                try
                {
                    // Typed cast and await, identical in shape to the other endpoints.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetCreditCardValidationStateByToken.GetCreditCardValidationStateByTokenResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }
        
            /// <inheritdoc />
            public async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetPaymentToken.GetPaymentTokenResponse>> GetPaymentToken(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetPaymentToken.GetPaymentTokenRequest request)
            {
                // Request for GetPaymentToken as the only argument.
                var arguments = new object[] { request };
                // Resolves the GetPaymentToken delegate from the interface metadata the builder
                // holds.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetPaymentToken", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetPaymentToken.GetPaymentTokenRequest) }  );
                try
                {
                    // The awaited ApiResponse is passed straight back to the caller.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetPaymentToken.GetPaymentTokenResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }
        
            /// <inheritdoc />
            public async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetStoreAddress.GetStoreAddressResponse>> GetStoreAddress(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetStoreAddress.GetStoreAddressRequest request)
            {
                // Sole argument carries the GetStoreAddress request.
                var arguments = new object[] { request };
                // Lookup by "GetStoreAddress" and its single request type.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetStoreAddress", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetStoreAddress.GetStoreAddressRequest) }  );
                try
                {
                    // Awaits the call and returns the wrapped GetStoreAddress response.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetStoreAddress.GetStoreAddressResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }
        
            /// <inheritdoc />
            public async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionReceipt.GetTransactionReceiptResponse>> GetTransactionReceipt(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionReceipt.GetTransactionReceiptRequest request)
            {
                // Request for GetTransactionReceipt in slot 0.
                var arguments = new object[] { request };
                // Selects the GetTransactionReceipt interface member by exact name and request
                // type.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetTransactionReceipt", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionReceipt.GetTransactionReceiptRequest) }  );
                try
                {
                    // Cast to the receipt response's ApiResponse task, then awaited.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionReceipt.GetTransactionReceiptResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }
        
            /// <inheritdoc />
            public async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionReport.GetTransactionReportResponse>> GetTransactionReport(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionReport.GetTransactionReportRequest request)
            {
                // Single-argument array for GetTransactionReport.
                var arguments = new object[] { request };
                // Delegate lookup for "GetTransactionReport"; distinct from GetTransactionReceipt
                // and GetTransactionResult by the full name string.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetTransactionReport", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionReport.GetTransactionReportRequest) }  );
                try
                {
                    // Awaits the report call and hands the ApiResponse back unchanged.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionReport.GetTransactionReportResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }
        
            /// <inheritdoc />
            public async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionResult.GetTransactionResultResponse>> GetTransactionResult(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionResult.GetTransactionResultRequest request)
            {
                // Request for GetTransactionResult as argument 0.
                var arguments = new object[] { request };
                // Resolves "GetTransactionResult" with its one request type.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetTransactionResult", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionResult.GetTransactionResultRequest) }  );
                try
                {
                    // Typed await; a failure to send or cancel propagates out of this await into
                    // the catch below.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionResult.GetTransactionResultResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }
        
            /// <inheritdoc />
            public async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionToken.GetTransactionTokenResponse>> GetTransactionToken(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionToken.GetTransactionTokenRequest request)
            {
                // Wraps the GetTransactionToken request.
                var arguments = new object[] { request };
                // Looks up "GetTransactionToken"; the ByUser variant is a separate interface
                // member resolved by its own name below.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetTransactionToken", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionToken.GetTransactionTokenRequest) }  );
                try
                {
                    // Awaits the ApiResponse for this token call.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionToken.GetTransactionTokenResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }
        
            /// <inheritdoc />
            public async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionTokenByUser.GetTransactionTokenByUserResponse>> GetTransactionTokenByUser(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionTokenByUser.GetTransactionTokenByUserRequest request)
            {
                // Slot 0 carries the ByUser request.
                var arguments = new object[] { request };
                // Key "GetTransactionTokenByUser" with its request type; both must match the
                // interface member exactly.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetTransactionTokenByUser", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionTokenByUser.GetTransactionTokenByUserRequest) }  );
                try
                {
                    // Cast to the ByUser response's ApiResponse task and awaited.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionTokenByUser.GetTransactionTokenByUserResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }
        
            /// <inheritdoc />
            public async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetUserToken.GetUserTokenResponse>> GetUserToken(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetUserToken.GetUserTokenRequest request)
            {
                // Request for GetUserToken as the only argument.
                var arguments = new object[] { request };
                // Resolves the GetUserToken delegate by name and single request type.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetUserToken", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetUserToken.GetUserTokenRequest) }  );
                try
                {
                    // Awaited result goes straight back to the caller.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetUserToken.GetUserTokenResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }
        
            /// <inheritdoc />
            public async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.IdentityUserDelete.IdentityUserDeleteResponse>> IdentityUserDelete(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.IdentityUserDelete.IdentityUserDeleteRequest request)
            {
                // Sole argument: the IdentityUserDelete request.
                var arguments = new object[] { request };
                // Lookup for "IdentityUserDelete"; the HTTP verb and path come from the interface
                // attributes, not from this code.
                var func = requestBuilder.BuildRestResultFuncForMethod("IdentityUserDelete", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.IdentityUserDelete.IdentityUserDeleteRequest) }  );
                try
                {
                    // Awaits the delete call's typed ApiResponse.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.IdentityUserDelete.IdentityUserDeleteResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }
        
            /// <inheritdoc />
            public async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.RegisterPaymentType.RegisterPaymentTypeResponse>> RegisterPaymentType(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.RegisterPaymentType.RegisterPaymentTypeRequest request)
            {
                // RegisterPaymentType request placed in the single slot.
                var arguments = new object[] { request };
                // Selects the RegisterPaymentType interface member by name and parameter type.
                var func = requestBuilder.BuildRestResultFuncForMethod("RegisterPaymentType", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.RegisterPaymentType.RegisterPaymentTypeRequest) }  );
                try
                {
                    // Typed cast and await for this endpoint's response.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.RegisterPaymentType.RegisterPaymentTypeResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }
        
            /// <inheritdoc />
            public async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.SetCardPaymentData.SetCardPaymentDataResponse>> SetCardPaymentData(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.SetCardPaymentData.SetCardPaymentDataRequest request)
            {
                // Wraps the SetCardPaymentData request as argument 0.
                var arguments = new object[] { request };
                // Delegate lookup by "SetCardPaymentData" and its request type.
                var func = requestBuilder.BuildRestResultFuncForMethod("SetCardPaymentData", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.SetCardPaymentData.SetCardPaymentDataRequest) }  );
                try
                {
                    // Awaits and returns the ApiResponse for this call.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.SetCardPaymentData.SetCardPaymentDataResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }
        
            /// <inheritdoc />
            public async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.VerifyCreditCardValidationAmount.VerifyCreditCardValidationAmountResponse>> VerifyCreditCardValidationAmount(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.VerifyCreditCardValidationAmount.VerifyCreditCardValidationAmountRequest request)
            {
                // Single argument for VerifyCreditCardValidationAmount.
                var arguments = new object[] { request };
                // Resolves the VerifyCreditCardValidationAmount delegate; this is the last of the
                // public methods.
                var func = requestBuilder.BuildRestResultFuncForMethod("VerifyCreditCardValidationAmount", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.VerifyCreditCardValidationAmount.VerifyCreditCardValidationAmountRequest) }  );
                try
                {
                    // Awaited and returned unchanged, like every public method above.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.VerifyCreditCardValidationAmount.VerifyCreditCardValidationAmountResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.ActivateStorePump.ActivateStorePumpResponse>> global::GarlaVik.Shared.Core.Protocol.MPay.V2.Services.MPay.Api.IMPayApi.ActivateStorePump(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.ActivateStorePump.ActivateStorePumpRequest request)
            {
                // From here on the same 22 endpoints are written as explicit IMPayApi
                // implementations; when a caller goes through the interface, C# dispatches to
                // these bodies rather than the public methods. The argument packing is unchanged.
                var arguments = new object[] { request };
                // Same name and type pair as the public ActivateStorePump method, so both resolve
                // to one interface member.
                var func = requestBuilder.BuildRestResultFuncForMethod("ActivateStorePump", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.ActivateStorePump.ActivateStorePumpRequest) }  );
                try
                {
                    // Cast target matches the explicit signature's return type exactly.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.ActivateStorePump.ActivateStorePumpResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeAddPaymentMethod.BraintreeAddPaymentMethodResponse>> global::GarlaVik.Shared.Core.Protocol.MPay.V2.Services.MPay.Api.IMPayApi.BraintreeAddPaymentMethod(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeAddPaymentMethod.BraintreeAddPaymentMethodRequest request)
            {
                // Request wrapped as the sole argument for the interface call.
                var arguments = new object[] { request };
                // Same lookup key as the matching public method; a rename must be made in both
                // places and in the interface.
                var func = requestBuilder.BuildRestResultFuncForMethod("BraintreeAddPaymentMethod", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeAddPaymentMethod.BraintreeAddPaymentMethodRequest) }  );
                try
                {
                    // Awaits the delegate's task with the shared client.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeAddPaymentMethod.BraintreeAddPaymentMethodResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeCustomerDeviceInfo.BraintreeCustomerDeviceInfoResponse>> global::GarlaVik.Shared.Core.Protocol.MPay.V2.Services.MPay.Api.IMPayApi.BraintreeCustomerDeviceInfo(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeCustomerDeviceInfo.BraintreeCustomerDeviceInfoRequest request)
            {
                // Single argument array for the interface path.
                var arguments = new object[] { request };
                // Lookup by name and request type, as in the public version.
                var func = requestBuilder.BuildRestResultFuncForMethod("BraintreeCustomerDeviceInfo", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeCustomerDeviceInfo.BraintreeCustomerDeviceInfoRequest) }  );
                try
                {
                    // Typed await, continuing off the caller's context.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeCustomerDeviceInfo.BraintreeCustomerDeviceInfoResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeGetClientToken.BraintreeGetClientTokenResponse>> global::GarlaVik.Shared.Core.Protocol.MPay.V2.Services.MPay.Api.IMPayApi.BraintreeGetClientToken(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeGetClientToken.BraintreeGetClientTokenRequest request)
            {
                // Request in slot 0 for the interface call.
                var arguments = new object[] { request };
                // Name string must match the interface member this method implements.
                var func = requestBuilder.BuildRestResultFuncForMethod("BraintreeGetClientToken", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeGetClientToken.BraintreeGetClientTokenRequest) }  );
                try
                {
                    // Awaits and returns the ApiResponse unchanged.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.BraintreeGetClientToken.BraintreeGetClientTokenResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.CancelTransaction.CancelTransactionResponse>> global::GarlaVik.Shared.Core.Protocol.MPay.V2.Services.MPay.Api.IMPayApi.CancelTransaction(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.CancelTransaction.CancelTransactionRequest request)
            {
                // CancelTransaction request as the only argument.
                var arguments = new object[] { request };
                // Resolves "CancelTransaction" through the builder, same as the public method.
                var func = requestBuilder.BuildRestResultFuncForMethod("CancelTransaction", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.CancelTransaction.CancelTransactionRequest) }  );
                try
                {
                    // Typed await of the cancel call.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.CancelTransaction.CancelTransactionResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.FindStores.FindStoresResponse>> global::GarlaVik.Shared.Core.Protocol.MPay.V2.Services.MPay.Api.IMPayApi.FindStores(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.FindStores.FindStoresRequest request)
            {
                // FindStores request in slot 0.
                var arguments = new object[] { request };
                // Lookup by "FindStores" and its request type.
                var func = requestBuilder.BuildRestResultFuncForMethod("FindStores", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.FindStores.FindStoresRequest) }  );
                try
                {
                    // Awaits the FindStores ApiResponse.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.FindStores.FindStoresResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetAuthAmountList.GetAuthAmountListResponse>> global::GarlaVik.Shared.Core.Protocol.MPay.V2.Services.MPay.Api.IMPayApi.GetAuthAmountList(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetAuthAmountList.GetAuthAmountListRequest request)
            {
                // Sole argument for GetAuthAmountList via the interface.
                var arguments = new object[] { request };
                // Resolves "GetAuthAmountList".
                var func = requestBuilder.BuildRestResultFuncForMethod("GetAuthAmountList", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetAuthAmountList.GetAuthAmountListRequest) }  );
                try
                {
                    // Typed cast and await.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetAuthAmountList.GetAuthAmountListResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetAuthToken.GetAuthTokenResponse>> global::GarlaVik.Shared.Core.Protocol.MPay.V2.Services.MPay.Api.IMPayApi.GetAuthToken(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetAuthToken.GetAuthTokenRequest request)
            {
                // GetAuthToken request as argument 0.
                var arguments = new object[] { request };
                // Lookup by "GetAuthToken" and its single parameter type.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetAuthToken", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetAuthToken.GetAuthTokenRequest) }  );
                try
                {
                    // Awaits the token response wrapper.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetAuthToken.GetAuthTokenResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetCreditCardValidationState.GetCreditCardValidationStateResponse>> global::GarlaVik.Shared.Core.Protocol.MPay.V2.Services.MPay.Api.IMPayApi.GetCreditCardValidationState(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetCreditCardValidationState.GetCreditCardValidationStateRequest request)
            {
                // Request for GetCreditCardValidationState.
                var arguments = new object[] { request };
                // Same name and type pair as the public method of the same name.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetCreditCardValidationState", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetCreditCardValidationState.GetCreditCardValidationStateRequest) }  );
                try
                {
                    // Typed await for the validation-state response.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetCreditCardValidationState.GetCreditCardValidationStateResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetCreditCardValidationStateByToken.GetCreditCardValidationStateByTokenResponse>> global::GarlaVik.Shared.Core.Protocol.MPay.V2.Services.MPay.Api.IMPayApi.GetCreditCardValidationStateByToken(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetCreditCardValidationStateByToken.GetCreditCardValidationStateByTokenRequest request)
            {
                // ByToken request in the single slot.
                var arguments = new object[] { request };
                // Full name "GetCreditCardValidationStateByToken" required for the match.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetCreditCardValidationStateByToken", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetCreditCardValidationStateByToken.GetCreditCardValidationStateByTokenRequest) }  );
                try
                {
                    // Awaits and returns the ByToken ApiResponse.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetCreditCardValidationStateByToken.GetCreditCardValidationStateByTokenResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetPaymentToken.GetPaymentTokenResponse>> global::GarlaVik.Shared.Core.Protocol.MPay.V2.Services.MPay.Api.IMPayApi.GetPaymentToken(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetPaymentToken.GetPaymentTokenRequest request)
            {
                // GetPaymentToken request as the only argument.
                var arguments = new object[] { request };
                // Lookup by "GetPaymentToken".
                var func = requestBuilder.BuildRestResultFuncForMethod("GetPaymentToken", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetPaymentToken.GetPaymentTokenRequest) }  );
                try
                {
                    // Typed await of the payment token call.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetPaymentToken.GetPaymentTokenResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetStoreAddress.GetStoreAddressResponse>> global::GarlaVik.Shared.Core.Protocol.MPay.V2.Services.MPay.Api.IMPayApi.GetStoreAddress(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetStoreAddress.GetStoreAddressRequest request)
            {
                // GetStoreAddress request in slot 0.
                var arguments = new object[] { request };
                // Resolves "GetStoreAddress".
                var func = requestBuilder.BuildRestResultFuncForMethod("GetStoreAddress", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetStoreAddress.GetStoreAddressRequest) }  );
                try
                {
                    // Awaits the store address ApiResponse.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetStoreAddress.GetStoreAddressResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionReceipt.GetTransactionReceiptResponse>> global::GarlaVik.Shared.Core.Protocol.MPay.V2.Services.MPay.Api.IMPayApi.GetTransactionReceipt(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionReceipt.GetTransactionReceiptRequest request)
            {
                // Request for GetTransactionReceipt.
                var arguments = new object[] { request };
                // Lookup by "GetTransactionReceipt" and its request type.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetTransactionReceipt", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionReceipt.GetTransactionReceiptRequest) }  );
                try
                {
                    // Typed await of the receipt call.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionReceipt.GetTransactionReceiptResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionReport.GetTransactionReportResponse>> global::GarlaVik.Shared.Core.Protocol.MPay.V2.Services.MPay.Api.IMPayApi.GetTransactionReport(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionReport.GetTransactionReportRequest request)
            {
                // GetTransactionReport request as argument 0.
                var arguments = new object[] { request };
                // Resolves "GetTransactionReport".
                var func = requestBuilder.BuildRestResultFuncForMethod("GetTransactionReport", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionReport.GetTransactionReportRequest) }  );
                try
                {
                    // Awaits and returns the report ApiResponse.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionReport.GetTransactionReportResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionResult.GetTransactionResultResponse>> global::GarlaVik.Shared.Core.Protocol.MPay.V2.Services.MPay.Api.IMPayApi.GetTransactionResult(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionResult.GetTransactionResultRequest request)
            {
                // GetTransactionResult request in the single slot.
                var arguments = new object[] { request };
                // Lookup by "GetTransactionResult".
                var func = requestBuilder.BuildRestResultFuncForMethod("GetTransactionResult", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionResult.GetTransactionResultRequest) }  );
                try
                {
                    // Typed await of the result call.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionResult.GetTransactionResultResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionToken.GetTransactionTokenResponse>> global::GarlaVik.Shared.Core.Protocol.MPay.V2.Services.MPay.Api.IMPayApi.GetTransactionToken(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionToken.GetTransactionTokenRequest request)
            {
                // GetTransactionToken request as the only argument.
                var arguments = new object[] { request };
                // Resolves "GetTransactionToken", separate from the ByUser member.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetTransactionToken", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionToken.GetTransactionTokenRequest) }  );
                try
                {
                    // Awaits the transaction token ApiResponse.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionToken.GetTransactionTokenResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionTokenByUser.GetTransactionTokenByUserResponse>> global::GarlaVik.Shared.Core.Protocol.MPay.V2.Services.MPay.Api.IMPayApi.GetTransactionTokenByUser(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionTokenByUser.GetTransactionTokenByUserRequest request)
            {
                // ByUser request in slot 0.
                var arguments = new object[] { request };
                // Lookup by "GetTransactionTokenByUser" and its request type.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetTransactionTokenByUser", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionTokenByUser.GetTransactionTokenByUserRequest) }  );
                try
                {
                    // Typed await of the ByUser call.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetTransactionTokenByUser.GetTransactionTokenByUserResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetUserToken.GetUserTokenResponse>> global::GarlaVik.Shared.Core.Protocol.MPay.V2.Services.MPay.Api.IMPayApi.GetUserToken(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetUserToken.GetUserTokenRequest request)
            {
                // GetUserToken request as argument 0.
                var arguments = new object[] { request };
                // Resolves "GetUserToken".
                var func = requestBuilder.BuildRestResultFuncForMethod("GetUserToken", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetUserToken.GetUserTokenRequest) }  );
                try
                {
                    // Awaits and returns the user token ApiResponse.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.GetUserToken.GetUserTokenResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.IdentityUserDelete.IdentityUserDeleteResponse>> global::GarlaVik.Shared.Core.Protocol.MPay.V2.Services.MPay.Api.IMPayApi.IdentityUserDelete(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.IdentityUserDelete.IdentityUserDeleteRequest request)
            {
                // IdentityUserDelete request in the single slot.
                var arguments = new object[] { request };
                // Lookup by "IdentityUserDelete".
                var func = requestBuilder.BuildRestResultFuncForMethod("IdentityUserDelete", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.IdentityUserDelete.IdentityUserDeleteRequest) }  );
                try
                {
                    // Typed await of the delete call.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.IdentityUserDelete.IdentityUserDeleteResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.RegisterPaymentType.RegisterPaymentTypeResponse>> global::GarlaVik.Shared.Core.Protocol.MPay.V2.Services.MPay.Api.IMPayApi.RegisterPaymentType(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.RegisterPaymentType.RegisterPaymentTypeRequest request)
            {
                // RegisterPaymentType request as the only argument.
                var arguments = new object[] { request };
                // Resolves "RegisterPaymentType" and its request type.
                var func = requestBuilder.BuildRestResultFuncForMethod("RegisterPaymentType", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.RegisterPaymentType.RegisterPaymentTypeRequest) }  );
                try
                {
                    // Awaits the registration ApiResponse.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.RegisterPaymentType.RegisterPaymentTypeResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.SetCardPaymentData.SetCardPaymentDataResponse>> global::GarlaVik.Shared.Core.Protocol.MPay.V2.Services.MPay.Api.IMPayApi.SetCardPaymentData(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.SetCardPaymentData.SetCardPaymentDataRequest request)
            {
                // SetCardPaymentData request in slot 0.
                var arguments = new object[] { request };
                // Lookup by "SetCardPaymentData".
                var func = requestBuilder.BuildRestResultFuncForMethod("SetCardPaymentData", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.SetCardPaymentData.SetCardPaymentDataRequest) }  );
                try
                {
                    // Typed await of the card data call.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.SetCardPaymentData.SetCardPaymentDataResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }

            /// <inheritdoc />
            async Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.VerifyCreditCardValidationAmount.VerifyCreditCardValidationAmountResponse>> global::GarlaVik.Shared.Core.Protocol.MPay.V2.Services.MPay.Api.IMPayApi.VerifyCreditCardValidationAmount(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.VerifyCreditCardValidationAmount.VerifyCreditCardValidationAmountRequest request)
            {
                // VerifyCreditCardValidationAmount request as the only argument; last interface
                // method in the class.
                var arguments = new object[] { request };
                // Resolves "VerifyCreditCardValidationAmount" with its single request type.
                var func = requestBuilder.BuildRestResultFuncForMethod("VerifyCreditCardValidationAmount", new global::System.Type[] { typeof(global::GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.VerifyCreditCardValidationAmount.VerifyCreditCardValidationAmountRequest) }  );
                try
                {
                    // Awaits and returns the verification ApiResponse, completing the interface
                    // surface.
                    return await ((Task<global::Refit.ApiResponse<GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.VerifyCreditCardValidationAmount.VerifyCreditCardValidationAmountResponse>>)func(Client, arguments)).ConfigureAwait(false);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }
        }
    }
}
