/*
 * Store payment filter used by the store searches: None, PayPal or ATH.
 */
namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Types {
    public enum eStorePaymentFilterType {

        None = 0,
        PayPal = 1,
        ATH = 2,

    }
}
