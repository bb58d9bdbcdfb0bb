/*
 * Converts a BraintreeAbstractPaymentMethodType to the V2 BraintreePaymentMethodType through a
 * fixed table of seven one-to-one pairs. The conversion never throws for a type outside the table.
 * Such a type yields the enum's default value.
 */
using System.Collections.Generic;
using GarlaVik.Shared.Core.Models;
using GarlaVik.Shared.Core.Protocol.MPay.V2.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.Extensions
{
    public static class BraintreeAbstractPaymentMethodTypeExtensions
    {
        /// <summary>
        /// Maps to the V2 type; methods that V2 does not know map to <see cref="BraintreePaymentMethodType.None"/>.
        /// </summary>
        public static BraintreePaymentMethodType ToBraintreePaymentMethodType(
                this BraintreeAbstractPaymentMethodType braintreeAbstractPaymentMethodType)
        {
            // The bool that TryGetValue returns isn't checked. On a miss, the out variable is left
            // at default(BraintreePaymentMethodType), the zero value, and that is what gets
            // returned.
            _bapmtConversion.TryGetValue(braintreeAbstractPaymentMethodType, out var braintreePaymentMethodType);

            return braintreePaymentMethodType;
        }

        /// <summary>
        /// A static initializer runs before any static method of the class is called, so this field
        /// is ready even though it is declared after the method. It is exposed only as
        /// IReadOnlyDictionary, so the code here can read the pairs but not add to them.
        /// </summary>
        private static IReadOnlyDictionary<BraintreeAbstractPaymentMethodType, BraintreePaymentMethodType> _bapmtConversion =
            new Dictionary<BraintreeAbstractPaymentMethodType, BraintreePaymentMethodType>
            {
                {BraintreeAbstractPaymentMethodType.AndroidPayCard, BraintreePaymentMethodType.AndroidPayCard},
                {BraintreeAbstractPaymentMethodType.ApplePayCard, BraintreePaymentMethodType.ApplePayCard},
                {BraintreeAbstractPaymentMethodType.CreditCard, BraintreePaymentMethodType.CreditCard},
                {BraintreeAbstractPaymentMethodType.PayPalAccount, BraintreePaymentMethodType.PayPalAccount},
                {BraintreeAbstractPaymentMethodType.UsBankAccount, BraintreePaymentMethodType.UsBankAccount},
                {BraintreeAbstractPaymentMethodType.VenmoAccount, BraintreePaymentMethodType.VenmoAccount},
                {BraintreeAbstractPaymentMethodType.VisaCheckoutCard, BraintreePaymentMethodType.VisaCheckoutCard}
            };
    }
}
