/*
 * Declares RSA encryption with a public key given as XML text, for string or byte input.
 */
using System.Threading.Tasks;

namespace GarlaVik.Shared.Core.Services.Encryption.RSA
{
    /// <summary>
    /// Interface <c>IRSAEncryptionService</c>
    /// </summary>
    public interface IRSAEncryptionService : IServiceBase
    {
        Task<byte[]> Encrypt(string publicKeyXml, string clearData);
        Task<byte[]> Encrypt(string publicKeyXml, byte[] clearData);
        /// <summary>
        /// Returns the encrypted result Base64-encoded as a string instead of raw bytes.
        /// </summary>
        Task<string> EncryptAndBase64Encode(string publicKeyXml, string clearData);
        Task<string> EncryptAndBase64Encode(string publicKeyXml, byte[] clearData);
    }
}
