/*
 * Account model whose type is fixed to Ach; it counts as signed in once UserToken is non-empty.
 */
using Newtonsoft.Json;

namespace GarlaVik.Shared.Core.Models
{
    public class AchAccount : Account, IAchAccount
    {
        #region Properties

        private AccountType _accountType = AccountType.Ach;
        /// <summary>
        /// The setter discards every value, so neither JSON deserialization nor callers can move
        /// the type away from Ach.
        /// </summary>
        public override AccountType AccountType
        {
            get => _accountType;
            set { }
        }

        public string UserToken { get; set; }

        public string PublicKeyXML { get; set; }

        public string KeyID { get; set; }

        public string TokenExpiration { get; set; }

        [JsonIgnore]
        public override bool IsSignedIn => !string.IsNullOrEmpty(UserToken);

        #endregion

        #region Constructors

        public AchAccount()
            : base()
        {
        }

        #endregion
    }
}
