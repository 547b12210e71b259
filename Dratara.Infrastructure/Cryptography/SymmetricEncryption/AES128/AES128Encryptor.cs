using System;
using System.Text;
using Dratara.Infrastructure.Cryptography.Aes128Cbc;

namespace Dratara.Infrastructure.Cryptography.SymmetricEncryption.AES128
{
    /// <summary>
    /// Text form of the AES-128-CBC encryptor: the UTF-8 bytes of the message under the UTF-8 bytes of a 16-character
    /// key, given back as Base64 (masked IV first, as Encryptor writes it).
    /// </summary>
    public static class AES128Encryptor
    {
        public static string Encrypt(string message, string key)
        {
            var encrypted = new Encryptor().Encrypt(Encoding.UTF8.GetBytes(message), Encoding.UTF8.GetBytes(key));
            return Convert.ToBase64String(encrypted);
        }
    }
}
