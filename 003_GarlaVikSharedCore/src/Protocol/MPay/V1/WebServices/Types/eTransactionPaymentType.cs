/*
 * Fuel is zero and is therefore the default; InsideStore is one.
 */
namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Types {
    public enum eTransactionPaymentType {

        Fuel = 0,
        InsideStore = 1,
    }
}
