// Stand-in for the MPay host: the fields it reads from the V1 requests, as the client's Newtonsoft.Json writes them
// (PascalCase, enums as numbers except RegisterPaymentType.PaymentType, "Braintree" or "ATH"). MerchantID is checked
// on every request that carries one (MPayHost.Handle), so it is not repeated here.

namespace GarlaVik.Stubs.MPayServer
{
    public record StoreRef(string? StoreCode, uint PumpID);

    public record TransactionQuery(long SessionID, string? Token);

    public record RegisterPaymentTypeRequest(string? PaymentType);

    public record BraintreeGetClientTokenRequest(int BraintreePaymentMethodType);

    public record CustomerInfo(string? FirstName, string? LastName, string? Email, string? UserID);

    public record PaymentMethodProvision(string? PaymentNonce, CustomerInfo? CustomerInfo);

    public record PaymentMethodPreferences(int AppPaymentMethodID);

    public record BraintreeAddPaymentMethodRequest(long PaymentRegistrationID, PaymentMethodProvision? PaymentMethodProvision,
        PaymentMethodPreferences? MobileAppPaymentMethodPreferences);

    public record GetPaymentTokenRequest(long PaymentRegistrationID, int AppPaymentMethodID);

    public record GetStoreAddressRequest(string? StoreCode);

    public record BraintreeCustomerDeviceInfoRequest(string? Token, long SessionID, string? DeviceData);

    public record CustomerPreferences(decimal AuthAmount);

    public record ActivateStorePumpRequest(CustomerPreferences? CustomerPreferences, string? Token, StoreRef? Store);

    /// <summary>GetTransactionResultEx and GetTransactionReceipt (which has no WaitOnResponse).</summary>
    public record SearchRequest(TransactionQuery? Query, bool WaitOnResponse);

    public record FindStoresRequest(float SourceLatitude, float SourceLongitude, float RangeMiles, int PaymentTypeFilter);

    public record GetTransactionReportExRequest(long SessionID, string? Token, int MaxRows);

    public record CancelCardTransactionRequest(long SessionID, string? Token, StoreRef? Store);

    public record ATHSavePaymentResponseRequest(string? PurchaseResponse);

    /// <summary>The ATH Movil SDK's PurchaseResponse as the app serialises it (Info.Status: 0 cancelled, 1 completed).</summary>
    public record AthPurchaseResponse(AthPurchase? Purchase, AthPurchaseInfo? Info);

    public record AthPurchase(decimal Total, string? Metadata1, string? Metadata2);

    public record AthPurchaseInfo(int Status, string? ReferenceNumber);
}
