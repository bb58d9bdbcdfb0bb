/*
 * Finds a custom attribute placed on the field that declares an enum member.
 */
#region Using Directives

using System;
using System.Reflection;

#endregion

namespace GarlaVik.Shared.Core.Extensions
{
    public static class EnumExtensions
    {
        public static TAttribute GetAttribute<TAttribute>(this Enum value)
            where TAttribute : Attribute
        {
            var type = value.GetType();
            // Enum.GetName returns null for a value that matches no member, such as a cast
            // integer, so such values yield null instead of throwing.
            var name = Enum.GetName(type, value);
            return name == null ? null : type
                .GetField(name) // Cannot be null because name is from value
                .GetCustomAttribute<TAttribute>();
        }
    }
}
