namespace GarlaVik.Shared.Core.Models
{
    /// <summary>
    /// The options offered for an account.
    /// </summary>
    public enum AccountOptionType
    {
        None
    }
}
