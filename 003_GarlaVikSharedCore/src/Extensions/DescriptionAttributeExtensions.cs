/*
 * Returns the text of a DescriptionAttribute on any enum member, or null when the member is
 * undefined or has no such attribute.
 */
#region Using Directives

using System;
using System.ComponentModel;

using GarlaVik.Shared.Core.Attributes;
using GarlaVik.Shared.Core.ViewModels;

#endregion

namespace GarlaVik.Shared.Core.Extensions
{
    public static class DescriptionAttributeExtensions
    {
        public static string GetDescription(this Enum value) =>
            value
                .GetAttribute<DescriptionAttribute>()
                ?.Description;
    }
}
