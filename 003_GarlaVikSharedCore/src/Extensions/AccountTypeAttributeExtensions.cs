/*
 * Turns each setting in an AccountType member's AccountTypeAttribute into its own extension
 * method, so callers read login type, gateway, sign-in text and similar data straight off the enum
 * value. Each call looks the attribute up again through GetAttribute. Every method reads the
 * result without a null check, so the value must be a defined member that carries the attribute.
 */
#region Using Directives

using GarlaVik.Shared.Core.Attributes;
using GarlaVik.Shared.Core.Models;

#endregion

namespace GarlaVik.Shared.Core.Extensions
{
    public static class AccountTypeAttributeExtensions
    {
        public static string GetName(this AccountType value) =>
            value.GetAttribute<AccountTypeAttribute>().Name;

        public static bool GetDisabled(this AccountType value) =>
            value.GetAttribute<AccountTypeAttribute>().Disabled;

        public static AccountLoginType GetAccountLoginType(this AccountType value) =>
            value.GetAttribute<AccountTypeAttribute>().AccountLoginType;

        public static BraintreeAbstractPaymentMethodType GetBraintreeAbstractPaymentMethodType(this AccountType value) =>
            value.GetAttribute<AccountTypeAttribute>().BraintreeAbstractPaymentMethodType;

        public static string GetSignInMessage(this AccountType value) =>
            value.GetAttribute<AccountTypeAttribute>().SignInMessage;

        /// <summary>
        /// Chains into the gateway's own attribute, so the gateway named in AccountTypeAttribute
        /// must itself carry AccountPaymentGatewayTypeAttribute or GetName throws.
        /// </summary>
        public static string GetAccountPaymentGatewayTypeName(this AccountType value) =>
            value.GetAttribute<AccountTypeAttribute>().AccountPaymentGatewayType.GetName();

        /// <summary>
        /// Needs the same chain for the payment method: the method member must carry
        /// AccountPaymentMethodTypeAttribute.
        /// </summary>
        public static string GetAccountPaymentMethodTypeName(this AccountType value) =>
            value.GetAttribute<AccountTypeAttribute>().AccountPaymentMethodType.GetName();

        public static bool GetIsDemonstrationAccount(this AccountType value) =>
            value.GetAttribute<AccountTypeAttribute>().IsDemonstrationAccount;
    }
}
