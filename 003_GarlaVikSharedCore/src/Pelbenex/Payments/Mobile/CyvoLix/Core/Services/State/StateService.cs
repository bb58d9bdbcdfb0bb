/*
 * Keeps the values of one fuelling flow in plain auto-properties. Whatever one view model sets,
 * another can read back, as long as both share the same instance. No property validates its value
 * or notifies on change. Reset returns every property to its default: zero for the ids, null for
 * the strings, the store, the amount and the list, Unknown for the account type, and false for the
 * wide receipt flag.
 */
#region Using Directives

using System.Collections.Generic;

using Pelbenex.Payments.Mobile.CyvoLix.Core.Services.Wallet;

using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Models;
using GarlaVik.Shared.Core.Services;

#endregion

namespace Pelbenex.Payments.Mobile.CyvoLix.Core.Services.State
{
    internal sealed class StateService : ServiceBase, IStateService
    {
        #region Properties

        public TotalAccountType TotalAccountType { get; set; }

        public long SessionID { get; set; }

        public string Token { get; set; }

        public string MobileAuthSessionID { get; set; }

        public string StoreID { get; set; }

        public string PumpID { get; set; }

        public MPayStoreLocation StoreLocation { get; set; }

        public string RecentStoreCode { get; set; }

        public decimal? AuthorizationAmount { get; set; }

        public List<decimal> AuthorizationAmounts { get; set; }

        public string GeoLocatedStoreCode { get; set; }

        public string GeoLocatedStoreName { get; set; }

        public long ReceiptSessionID { get; set; }

        public string ReceiptToken { get; set; }

        public bool ReceiptIsWide { get; set; }

        #endregion

        #region Methods

        /// <inheritdoc/>
        public void Reset()
        {
            TotalAccountType = TotalAccountType.Unknown;
            SessionID = 0;
            Token = null;
            MobileAuthSessionID = null;
            StoreID = null;
            PumpID = null;
            StoreLocation = null;
            RecentStoreCode = null;
            AuthorizationAmount = null;
            // Set to null rather than to an empty list, so any code reading it after Reset must
            // handle null.
            AuthorizationAmounts = null;
            GeoLocatedStoreCode = null;
            GeoLocatedStoreName = null;
            ReceiptSessionID = 0;
            ReceiptToken = null;
            ReceiptIsWide = false;
        }

        #endregion
    }
}
