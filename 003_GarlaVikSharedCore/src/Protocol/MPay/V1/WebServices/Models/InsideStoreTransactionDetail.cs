/*
 * In-store transaction detail that adds nothing to the shared TransactionDetail fields.
 */
namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models
{
    public class InsideStoreTransactionDetail:TransactionDetail
    {
    }
}
