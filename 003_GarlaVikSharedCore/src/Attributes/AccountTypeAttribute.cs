/*
 * Carries metadata for each member of the account kind enum, and is allowed only on fields. One
 * attribute bundles the account's display and sign-in details with the gateway, payment method and
 * Braintree method it uses.
 */
#region Using Directives

using System;

using GarlaVik.Shared.Core.Models;

#endregion

namespace GarlaVik.Shared.Core.Attributes
{
    /// <summary>
    /// Describes a member of <see cref="AccountType"/>.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class AccountTypeAttribute : Attribute
    {
        #region Properties

        public string Name { get; set; }

        /// <summary>
        /// Properties left out of a usage keep their type defaults; the shown AccountType members
        /// set only Name.
        /// </summary>
        public bool Disabled { get; set; }

        public AccountLoginType AccountLoginType { get; set; }

        public BraintreeAbstractPaymentMethodType BraintreeAbstractPaymentMethodType { get; set; }

        public string SignInMessage { get; set; }

        public AccountPaymentGatewayType AccountPaymentGatewayType { get; set; }

        public AccountPaymentMethodType AccountPaymentMethodType { get; set; }

        public bool IsDemonstrationAccount { get; set; }

        #endregion
    }
}
