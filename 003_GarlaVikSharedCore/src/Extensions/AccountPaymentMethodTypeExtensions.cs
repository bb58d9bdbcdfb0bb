/*
 * Reads the display name and sort position from the AccountPaymentMethodTypeAttribute on a payment
 * method enum member.
 */
#region Using Directives

using GarlaVik.Shared.Core.Attributes;
using GarlaVik.Shared.Core.Models;

#endregion

namespace GarlaVik.Shared.Core.Extensions
{
    public static class AccountPaymentMethodTypeExtensions
    {
        #region Methods

        /// <summary>
        /// A member without the attribute makes GetAttribute return null, so reading Name or
        /// SortOrder throws.
        /// </summary>
        public static string GetName(this AccountPaymentMethodType value) =>
            value.GetAttribute<AccountPaymentMethodTypeAttribute>().Name;

        public static int GetSortOrder(this AccountPaymentMethodType value) =>
            value.GetAttribute<AccountPaymentMethodTypeAttribute>().SortOrder;

        #endregion
    }
}
