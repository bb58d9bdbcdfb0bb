/*
 * Converts a Braintree abstract payment method type into the matching concrete payment method type
 * by looking it up in a static table of ten same-named pairs, with no other logic.
 */
using System.Collections.Generic;
using GarlaVik.Shared.Core.Models;
using GarlaVik.Shared.Core.Protocol.MPay.V1.WebServices.Common;

namespace GarlaVik.Shared.Core.Protocol.MPay.V1.Extensions
{
    public static class BraintreeAbstractPaymentMethodTypeExtensions
    {
        /// <summary>
        /// Callers cannot tell an unmapped input from one that maps to the default value, since
        /// both return the same result.
        /// </summary>
        public static BraintreePaymentMethodType ToBraintreePaymentMethodType(
                this BraintreeAbstractPaymentMethodType braintreeAbstractPaymentMethodType)
        {
            // The lookup never throws: on a miss TryGetValue leaves the out variable at
            // default(BraintreePaymentMethodType), the enum's zero value, and that is what gets
            // returned.
            _bapmtConversion.TryGetValue(braintreeAbstractPaymentMethodType, out var braintreePaymentMethodType);

            return braintreePaymentMethodType;
        }

        /// <summary>
        /// The table is built once, before the conversion method first runs. A duplicated key here
        /// would make Add throw during type initialization, so every conversion call would then
        /// fail.
        /// </summary>
        private static IReadOnlyDictionary<BraintreeAbstractPaymentMethodType, BraintreePaymentMethodType> _bapmtConversion =
            new Dictionary<BraintreeAbstractPaymentMethodType, BraintreePaymentMethodType>
            {
                {BraintreeAbstractPaymentMethodType.AmexExpressCheckoutCard, BraintreePaymentMethodType.AmexExpressCheckoutCard},
                {BraintreeAbstractPaymentMethodType.AndroidPayCard, BraintreePaymentMethodType.AndroidPayCard},
                {BraintreeAbstractPaymentMethodType.ApplePayCard, BraintreePaymentMethodType.ApplePayCard},
                {BraintreeAbstractPaymentMethodType.CoinbaseAccount, BraintreePaymentMethodType.CoinbaseAccount},
                {BraintreeAbstractPaymentMethodType.CreditCard, BraintreePaymentMethodType.CreditCard},
                {BraintreeAbstractPaymentMethodType.MasterpassAccount, BraintreePaymentMethodType.MasterpassAccount},
                {BraintreeAbstractPaymentMethodType.PayPalAccount, BraintreePaymentMethodType.PayPalAccount},
                {BraintreeAbstractPaymentMethodType.UsBankAccount, BraintreePaymentMethodType.UsBankAccount},
                {BraintreeAbstractPaymentMethodType.VenmoAccount, BraintreePaymentMethodType.VenmoAccount},
                {BraintreeAbstractPaymentMethodType.VisaCheckoutCard, BraintreePaymentMethodType.VisaCheckoutCard}
            };
    }
}
