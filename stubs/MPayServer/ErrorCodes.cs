// Stand-in for the MPay host: the Error.ID values it answers with (always inside an HTTP 200 reply). Where the
// client's Error.ErrorIDEnum has a fitting value it is used; 2405 is the code the app treats as "payment method
// inactive" and answers with a forced logout.

namespace GarlaVik.Stubs.MPayServer
{
    public static class ErrorCodes
    {
        public const int SUCCESS = 0;
        public const int UNAUTHORIZED_ACCESS = 1;           // the Basic authentication user is not this merchant
        public const int INPUT_PARAMETER_NULL = 2;          // the body is not the operation's JSON, or a required field is empty
        public const int INVALID_MERCHANT_ID = 5;           // the request's MerchantID (or the ATH metadata's merchant) is not this merchant
        public const int UNABLE_TO_FIND_SESSION = 7;        // no session with that SessionID and Token (or ATH MobileAuthSessionID)
        public const int STORE_NOT_CONFIGURED = 9;          // unknown store code, or not the store of the activation
        public const int INVALID_TOKEN = 10;                // unknown token, or a token that has already activated a pump
        public const int ERROR_PROCESSING_PAYMENT = 12;     // the store does not take the session's method; no device data; ATH not paid
        public const int INVALID_PUMP_ID = 201;             // the store has no such pump, or not the pump of the activation
        public const int UNABLE_TO_CONNECT_TO_SITE = 210;   // the store is not connected to the mobile host
        public const int UNABLE_TO_RESERVE_PUMP = 221;      // another activation is fueling at that pump
        public const int TRANSACTION_NOT_FOUND = 1101;      // no fuel transaction on the session (none, cancelled, not finished), nothing to cancel
        public const int PAYMENT_METHOD_NOT_FOUND = 2404;   // the registration has no payment method with that AppPaymentMethodID
        public const int REGISTRATION_INACTIVE = 2405;      // unknown or inactive payment registration
    }
}
