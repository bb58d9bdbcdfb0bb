/*
 * Formats decimals as currency or as fixed two-decimal text under the current culture; nullable
 * overloads return null for null.
 */
#region Using Directives

using System;

#endregion

namespace GarlaVik.Shared.Core.Extensions
{
    public static class DecimalExtensions
    {
        /// <summary>
        /// Under en-US, 1234.5 gives "$1,234.50", and the "0.00" form below gives 3.1 as "3.10".
        /// </summary>
        public static string ToCurrency(this decimal value) =>
            String.Format("{0:C2}", value);

        public static string ToCurrency(this decimal? value) =>
            value.HasValue ? value.Value.ToCurrency() : null;

        public static string ToDecimalString(this decimal value) =>
            String.Format("{0:0.00}", value);

        public static string ToDecimalString(this decimal? value) =>
            value.HasValue ? value.Value.ToDecimalString() : null;
    }
}
