namespace GarlaVik.Shared.Core.Models
{
    /// <summary>
    /// The advanced options offered to the user.
    /// </summary>
    public enum AdvancedOptionType
    {
        None
    }
}
