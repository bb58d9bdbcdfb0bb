/*
 * Reads the display name and sort position from the AccountPaymentGatewayTypeAttribute on a
 * payment gateway enum member.
 */
#region Using Directives

using GarlaVik.Shared.Core.Attributes;
using GarlaVik.Shared.Core.Models;

#endregion

namespace GarlaVik.Shared.Core.Extensions
{
    public static class AccountPaymentGatewayTypeExtensions
    {
        #region Methods

        /// <summary>
        /// The member must carry the attribute; otherwise GetAttribute returns null and reading
        /// Name or SortOrder throws NullReferenceException.
        /// </summary>
        public static string GetName(this AccountPaymentGatewayType value) =>
            value.GetAttribute<AccountPaymentGatewayTypeAttribute>().Name;

        public static int GetSortOrder(this AccountPaymentGatewayType value) =>
            value.GetAttribute<AccountPaymentGatewayTypeAttribute>().SortOrder;

        #endregion
    }
}
