/*
 * Settable user id, email and credit card validation state for a validation-state response.
 */
namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Types {
    public interface IGetCreditCardValidationStateResponse {
        long UserID { get; set; }
        string Email { get; set; }
        eCreditCardValidationStateType CreditCardValidationState { get; set; }
    }

}
