/*
 * InsideStorePurchase is an alias of InsideStoreTransactionComplete, so both equal 3 and compare
 * equal. Which of the two names ToString returns for 3 is not defined.
 */
namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Types {
    public enum eTransactionStatusType {

        TransactionNotFound = 0,
        InProgress = 1,
        FuelTransactionComplete = 2,
        InsideStoreTransactionComplete = 3,
        InsideStorePurchase = InsideStoreTransactionComplete,
    }
}
