/*
 * Only Unknown has an explicit value; the following members take 1 to 5 implicitly, so inserting a
 * member shifts later values.
 */
namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Types {
    public enum eCreditCardValidationStateType {

        Unknown = 0,
        CardRegistered,
        InitialChargeIssued,
        InitialChargeVerified,
        VerificationAttemptFailed,
        VerificationRetryLimitExceeded,

    }
}
