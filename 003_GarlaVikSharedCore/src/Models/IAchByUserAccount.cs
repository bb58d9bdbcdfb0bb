namespace GarlaVik.Shared.Core.Models
{
    /// <summary>
    /// Interface <c>IAchByUserAccount</c>
    /// An ACH account of the signed-in user.
    /// </summary>
    public interface IAchByUserAccount : IAccount
    {
    }
}
