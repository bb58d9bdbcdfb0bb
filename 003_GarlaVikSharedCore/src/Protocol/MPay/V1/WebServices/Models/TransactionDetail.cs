using System;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Types;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;

/// <summary>
/// Fields shared by fuel and inside-store transaction details.
/// </summary>
public class TransactionDetail : BaseJsonObject
{
    public string TransactionDate { get; set; }
    public string MerchantID { get; set; }

    /// <summary>
    /// This is obsolete. Old version of the app
    /// used StoreID as uint. 
    /// 
    /// StoreCode is the new standard and is a
    /// string value.
    /// </summary>
    [Obsolete("StoreID is obsolete; Use StoreCode instead")]
    public uint StoreID { get; set; }

    public string StoreName { get; set; }
    public string StoreCode { get; set; }
    public string StoreDescription { get; set; }
    /// <summary>
    /// PosType feeds GetPOSType on the result classes.
    /// </summary>
    public eStorePosType PosType { get; set; }
    /// <summary>
    /// Amount is decimal and is formatted to two places in ResultAmount.
    /// </summary>
    public decimal Amount { get; set; }
    public string CurrencyType { get; set; }
    /// <summary>
    /// TransactionID is a long here but a string on the PayByToken Transaction.
    /// </summary>
    public long TransactionID { get; set; }
    public string NpcApprovalCode { get; set; }
    public string PayPalTransactionID { get; set; }
    public string InvoiceID { get; set; }
}
