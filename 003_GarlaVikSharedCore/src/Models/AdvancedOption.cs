/*
 * Plain model pairing an advanced option type with its display name and sort position.
 */
#region Using Directives

#pragma warning disable SA1600 // Elements should be documented (this is a straightforward model, doesn't need comments)

#endregion

namespace GarlaVik.Shared.Core.Models
{
    public class AdvancedOption
    {
        public AdvancedOptionType AdvancedOptionType { get; set; }

        public string Name { get; set; }

        public int SortOrder { get; set; }
    }
}
