/*
 * Base account model whose payment gateway and payment method default to the values in the
 * AccountTypeAttribute of its AccountType. Both properties treat None as unset: a read while None
 * looks up the attribute and stores the result, so an explicit set wins, while setting None brings
 * the lookup back. Changing AccountType later does not refresh a value that is already stored.
 */
#region Using Directives

using Newtonsoft.Json;

using GarlaVik.Shared.Core.Attributes;
using GarlaVik.Shared.Core.Extensions;

#endregion

namespace GarlaVik.Shared.Core.Models
{
    public class Account : IAccount
    {
        #region Fields

        private AccountPaymentGatewayType _accountPaymentGatewayType = AccountPaymentGatewayType.None;

        private AccountPaymentMethodType _accountPaymentMethodType = AccountPaymentMethodType.None;

        #endregion

        #region Properties

        /// <inheritdoc/>
        public virtual AccountType AccountType { get; set; }

        /// <inheritdoc/>
        public virtual AccountPaymentGatewayType AccountPaymentGatewayType
        {
            get
            {
                // If AccountType is undefined or lacks the attribute, attr is null and the value
                // stays None, so the lookup repeats on the next read.
                if (_accountPaymentGatewayType == AccountPaymentGatewayType.None)
                {
                    var attr = AccountType.GetAttribute<AccountTypeAttribute>();
                    _accountPaymentGatewayType = attr?.AccountPaymentGatewayType ?? AccountPaymentGatewayType.None;
                }
                return _accountPaymentGatewayType;
            }
            set => _accountPaymentGatewayType = value;
        }

        /// <inheritdoc/>
        public virtual AccountPaymentMethodType AccountPaymentMethodType
        {
            get
            {
                if (_accountPaymentMethodType == AccountPaymentMethodType.None)
                {
                    var attr = AccountType.GetAttribute<AccountTypeAttribute>();
                    _accountPaymentMethodType = attr?.AccountPaymentMethodType ?? AccountPaymentMethodType.None;
                }
                return _accountPaymentMethodType;
            }
            set => _accountPaymentMethodType = value;
        }

        /// <inheritdoc/>
        public bool IsDefault { get; set; }

        /// <inheritdoc/>
        [JsonIgnore]
        public string Name => AccountType.GetAttribute<AccountTypeAttribute>()?.Name;

        /// <summary>
        /// Derived account types override this; the base model never counts as signed in.
        /// </summary>
        [JsonIgnore]
        public virtual bool IsSignedIn => false;

        #endregion

        #region Constructors

        public Account()
        {
        }

        #endregion
    }
}
