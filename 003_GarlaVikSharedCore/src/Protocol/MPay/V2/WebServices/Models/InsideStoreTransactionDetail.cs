/*
 * Inside-store purchase detail; it adds nothing to TransactionDetail.
 */
namespace GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Models;

public class InsideStoreTransactionDetail : TransactionDetail
{
}
