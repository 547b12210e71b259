/*
 * Builds the Rijndael instance both Encryptor and Decryptor use: CBC mode, 128-bit blocks and zero
 * padding, with the caller's key and the plain IV.
 */
using System.Security.Cryptography;

namespace Dratara.Infrastructure.Cryptography.Aes128Cbc
{
    internal class RijndaelManagedFactory
    {
        public static RijndaelManaged Create(byte[] key, byte[] ivKey)
        {
            return new RijndaelManaged
            {
                Mode = CipherMode.CBC,
                Padding = PaddingMode.Zeros,
                KeySize = 128,
                BlockSize = 128,
                Key = key,
                IV = ivKey
            };
        }
    }
}
