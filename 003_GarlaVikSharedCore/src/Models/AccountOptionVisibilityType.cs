namespace GarlaVik.Shared.Core.Models
{
    /// <summary>
    /// When an account option is shown.
    /// </summary>
    public enum AccountOptionVisibilityType
    {
        None
    }
}
