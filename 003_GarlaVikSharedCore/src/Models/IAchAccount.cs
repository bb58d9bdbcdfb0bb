namespace GarlaVik.Shared.Core.Models
{
    /// <summary>
    /// Interface <c>IAchAccount</c>
    /// An ACH account, signed in with a user token.
    /// </summary>
    public interface IAchAccount : IAccount
    {
        string UserToken { get; set; }

        string PublicKeyXML { get; set; }

        string KeyID { get; set; }

        string TokenExpiration { get; set; }
    }
}
