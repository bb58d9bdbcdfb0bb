/*
 * Encrypts text or bytes with an RSA public key given as an XML key string and returns either raw
 * ciphertext or its Base64 form. The string overloads UTF-8 encode the text and hand it to the
 * byte overloads. The Base64 overloads call the byte Encrypt and then encode its result. A null or
 * empty key, or null data, makes each overload return null instead of throwing. The work is
 * synchronous and is returned as completed tasks.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.Threading.Tasks;

namespace GarlaVik.Shared.Core.Services.Encryption.RSA
{
    internal class RSAEncryptionService : ServiceBase, IRSAEncryptionService
    {
        public RSAEncryptionService()
        {

        }

        /// <summary>
        /// An empty string counts as missing here, so "" yields null, whereas the byte overload
        /// accepts an empty array.
        /// </summary>
        public async Task<byte[]> Encrypt(string publicKeyXml, string clearData)
        {
            byte[] encryptedData = null;

            if (!string.IsNullOrEmpty(publicKeyXml) && !string.IsNullOrEmpty(clearData))
            {
                encryptedData = await Encrypt(publicKeyXml, Encoding.UTF8.GetBytes(clearData));
            }

            return (encryptedData);
        }

        /// <summary>
        /// Passing false selects PKCS#1 v1.5 padding rather than OAEP, which caps the input at the
        /// key size in bytes minus 11; for a 2048-bit key that is 256 - 11 = 245 bytes, and longer
        /// input throws.
        /// </summary>
        public Task<byte[]> Encrypt(string publicKeyXml, byte[] clearData)
        {
            byte[] encryptedData = null;

            if (!string.IsNullOrEmpty(publicKeyXml) && clearData != null)
            {
                // The provider is disposed when the enclosing block ends, after the ciphertext has
                // been produced.
                using var rsaProvider = new RSACryptoServiceProvider();

                rsaProvider.FromXmlString(publicKeyXml);

                encryptedData = rsaProvider.Encrypt(clearData, false);
            }

            return (Task.FromResult(encryptedData));
        }

        public async Task<string> EncryptAndBase64Encode(string publicKeyXml, string clearData)
        {
            string encryptedData = null;

            if (!string.IsNullOrEmpty(publicKeyXml) && !string.IsNullOrEmpty(clearData))
            {
                encryptedData = await EncryptAndBase64Encode(publicKeyXml, Encoding.UTF8.GetBytes(clearData));
            }

            return (encryptedData);
        }

        public async Task<string> EncryptAndBase64Encode(string publicKeyXml, byte[] clearData)
        {
            string encryptedData = null;

            if (!string.IsNullOrEmpty(publicKeyXml) && clearData != null)
            {
                var rsaBytes = await Encrypt(publicKeyXml, clearData);

                if (rsaBytes != null)
                {
                    encryptedData = Convert.ToBase64String(rsaBytes);
                }
            }

            return (encryptedData);
        }
    }
}
