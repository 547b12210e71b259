/*
 * Reverses Encryptor's output, whose first 16 bytes are a masked IV and whose remainder is CBC
 * ciphertext. The IV is split off and unmasked first, because both decryption and the padding
 * count read from its byte 1 need its plain value. Only then are the remaining bytes decrypted and
 * their padding trimmed.
 */
using System;
using System.Security.Cryptography;

namespace Dratara.Infrastructure.Cryptography.Aes128Cbc
{
    public class Decryptor
    {
        public byte[] Decrypt(byte[] data, byte[] key)
        {
            // Anything shorter than 16 bytes cannot hold the IV header. Exactly 16 bytes passes
            // this check and leaves an empty ciphertext.
            if (data == null || data.Length < 16)
            {
                throw new CryptographicException("Encrypted data is too short.");
            }

            // GetShadowedIvKey copies the header into a new array, so unmasking in place never
            // alters the caller's data array.
            var ivKey = GetShadowedIvKey(data);
            ivKey = UnshadowIvKey(ivKey);

            data = TruncIvKey(data);
            var rijndaelManagedFactory = RijndaelManagedFactory.Create(key, ivKey);
            data = Decrypt(data, rijndaelManagedFactory);
            // The cipher uses zero padding, whose fill bytes can't be told apart from data, so the
            // count stored in the IV decides how many trailing bytes are dropped. For example, a
            // count of 12 turns 32 decrypted bytes back into the original 20.
            var padding = GetPaddingFromIvKey(ivKey);
            var resultArray = TruncPadding(data, padding);

            return resultArray;
        }

        private static byte[] TruncPadding(byte[] data, byte padding)
        {
            // Encryptor only writes 0 to 15. A larger count, or one exceeding the decrypted
            // length, is rejected rather than cutting past the data.
            if (padding > 15 || padding > data.Length)
            {
                throw new CryptographicException("Encrypted data has an invalid padding length.");
            }

            var clonedData = new byte[data.Length - padding];
            Array.Copy(data, 0, clonedData, 0, clonedData.Length);
            return clonedData;
        }

        private static byte GetPaddingFromIvKey(byte[] ivKey)
        {
            return ivKey[1];
        }

        private static byte[] TruncIvKey(byte[] data)
        {
            var clonedData = new byte[data.Length - 16];
            Array.Copy(data, 16, clonedData, 0, clonedData.Length);
            return clonedData;
        }

        private static byte[] UnshadowIvKey(byte[] ivKey)
        {
            // Steps run from byte 0 upward, the reverse of ShedowIvKey, so every byte that a later
            // step mixes in is already restored. Byte 1 adds back what Encryptor subtracted, and
            // the byte cast wraps the sum modulo 256.
            ivKey[0] = (byte)(ivKey[0] - Constants.ShedowTable[7]);
            ivKey[1] = (byte)(ivKey[1] + (Constants.ShedowTable[6] ^ ivKey[0]));
            ivKey[2] = (byte)(ivKey[2] ^ Constants.ShedowTable[8]);
            ivKey[3] = (byte)(ivKey[3] ^ Constants.ShedowTable[5]);
            ivKey[4] = (byte)(ivKey[4] ^ (ivKey[1] ^ Constants.ShedowTable[1]));
            ivKey[5] = (byte)(ivKey[5] ^ (ivKey[0] ^ Constants.ShedowTable[2]));
            ivKey[6] = (byte)(ivKey[6] ^ Constants.ShedowTable[4]);
            ivKey[7] = (byte)(ivKey[7] ^ Constants.ShedowTable[3]);
            ivKey[8] = (byte)(ivKey[8] ^ (ivKey[4] ^ ivKey[1]));
            ivKey[9] = (byte)(ivKey[9] ^ ivKey[2]);
            ivKey[10] = (byte)(ivKey[10] ^ ivKey[3]);
            ivKey[11] = (byte)(ivKey[11] ^ ivKey[4]);
            ivKey[12] = (byte)(ivKey[12] ^ ivKey[5]);
            ivKey[13] = (byte)(ivKey[13] ^ ivKey[6]);
            ivKey[14] = (byte)(ivKey[14] ^ (ivKey[7] ^ Constants.ShedowTable[0]));
            ivKey[15] = (byte)(ivKey[15] ^ (ivKey[6] ^ ivKey[11] ^ ivKey[14]));
            return ivKey;
        }

        private static byte[] GetShadowedIvKey(byte[] data)
        {
            var clonedData = new byte[16];
            Array.Copy(data, 0, clonedData, 0, 16);
            return clonedData;
        }

        private static byte[] Decrypt(byte[] encryptedData, RijndaelManaged rijndaelManaged)
        {
            var transform = rijndaelManaged.CreateDecryptor();
            return transform.TransformFinalBlock(encryptedData, 0, encryptedData.Length);
        }
    }
}
