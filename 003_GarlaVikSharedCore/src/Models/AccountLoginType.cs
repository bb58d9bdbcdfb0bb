namespace GarlaVik.Shared.Core.Models
{
    /// <summary>
    /// How the user signs in to an account.
    /// </summary>
    public enum AccountLoginType
    {
        None
    }
}
