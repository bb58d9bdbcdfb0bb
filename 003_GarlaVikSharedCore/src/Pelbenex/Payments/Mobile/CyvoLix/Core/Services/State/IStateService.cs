#region Using Directives

using System.Collections.Generic;

using Pelbenex.Payments.Mobile.CyvoLix.Core.Services.Wallet;

using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;

#endregion

namespace Pelbenex.Payments.Mobile.CyvoLix.Core.Services.State
{
    /// <summary>
    /// The state of one fuelling flow, shared by the view models of that flow.
    /// </summary>
    public interface IStateService
    {
        TotalAccountType TotalAccountType { get; set; }

        long SessionID { get; set; }

        string Token { get; set; }

        string MobileAuthSessionID { get; set; }

        string StoreID { get; set; }

        string PumpID { get; set; }

        MPayStoreLocation StoreLocation { get; set; }

        string RecentStoreCode { get; set; }

        decimal? AuthorizationAmount { get; set; }

        List<decimal> AuthorizationAmounts { get; set; }

        string GeoLocatedStoreCode { get; set; }

        string GeoLocatedStoreName { get; set; }

        long ReceiptSessionID { get; set; }

        string ReceiptToken { get; set; }

        bool ReceiptIsWide { get; set; }

        /// <summary>
        /// Forgets the state of the previous flow.
        /// </summary>
        void Reset();
    }
}
