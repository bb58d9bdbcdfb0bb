/*
 * Account model fixed to AccountType.AchByUser; its empty setter keeps that type, and it always
 * reports itself as signed in.
 */
using Newtonsoft.Json;

namespace GarlaVik.Shared.Core.Models
{
    public class AchByUserAccount : Account, IAchByUserAccount
    {

        #region Properties

        private AccountType _accountType = AccountType.AchByUser;
        public override AccountType AccountType
        {
            get => _accountType;
            set { }
        }

        [JsonIgnore]
        public override bool IsSignedIn => true;

        #endregion

        #region Constructors

        public AchByUserAccount()
            : base()
        {
        }

        #endregion

    }
}
