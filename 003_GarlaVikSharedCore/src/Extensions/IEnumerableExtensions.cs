/*
 * Helpers for sequences that tolerate null: one joins the elements into a single string, the other
 * substitutes an empty sequence for null.
 */
using System.Collections.Generic;
using System.Linq;

namespace GarlaVik.Shared.Core.Extensions
{
    public static class IEnumerableExtensions
    {
        /// <summary>
        /// Joins each element's ToString with the delimiter, so [1,2,3] gives "1,2,3". A null
        /// sequence returns defaultValue, but an empty one returns an empty string.
        /// </summary>
        public static string ToFormattedString<T>(this IEnumerable<T> enumerable, string delimiter = ",", string defaultValue = null)
        {
            string formattedString = defaultValue;
            if (enumerable != null)
            {
                formattedString = string.Join(delimiter, enumerable);
            }
            return formattedString;
        }

        public static IEnumerable<T> OrEmptyIfNull<T>(this IEnumerable<T> source)
        {
            return source ?? Enumerable.Empty<T>();
        }
    }
}
