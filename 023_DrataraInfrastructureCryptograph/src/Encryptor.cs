/*
 * Produces a 16-byte masked IV followed by CBC ciphertext, the layout Decryptor expects. A random
 * IV has its byte 1 overwritten with the number of zero bytes needed to reach a 16-byte multiple,
 * so the count travels inside the IV. The data is zero-padded and encrypted with the plain IV.
 * Only after that is the IV masked by ShedowIvKey and prepended.
 */
using System;
using System.Security.Cryptography;

namespace Dratara.Infrastructure.Cryptography.Aes128Cbc
{
    public class Encryptor
    {
        public byte[] Encrypt(byte[] data, byte[] key)
        {
            var ivKey = GenerateRandomIvKey();
            // This must happen before encryption, because the IV given to the cipher already
            // includes the padding count.
            ivKey = SetPaddingInIvKey(data, ivKey);
            var padding = GetPaddingFromIvKey(ivKey);
            var paddedData = AppendPadding(data, padding);
            paddedData = Encrypt(paddedData, RijndaelManagedFactory.Create(key, ivKey));
            // Masking comes after encryption because the cipher must run with the plain IV, and
            // ShedowIvKey rewrites the same array in place.
            ivKey = ShedowIvKey(ivKey);
            paddedData = AppendIvKey(ivKey, paddedData);
            return paddedData;
        }

        private static byte[] AppendIvKey(byte[] ivKey, byte[] data)
        {
            var result = new byte[ivKey.Length + data.Length];
            Array.Copy(ivKey, 0, result, 0, ivKey.Length);
            Array.Copy(data, 0, result, ivKey.Length, data.Length);
            return result;
        }

        private static byte[] AppendPadding(byte[] data, byte padding)
        {
            // A new byte array starts zero-filled, so the appended padding bytes are zeros. For
            // example, 20 bytes plus 12 become 32.
            var resultArray = new byte[data.Length + padding];
            Array.Copy(data, 0, resultArray, 0, data.Length);
            return resultArray;
        }

        private static byte[] ShedowIvKey(byte[] ivKey)
        {
            // Bytes change from 15 down to 0, so each step that mixes in other bytes still sees
            // their plain values. Decryptor undoes the steps in the opposite order. Byte 1 is
            // lowered by subtraction here, wrapping modulo 256 through the cast.
            ivKey[15] = (byte)(ivKey[15] ^ (ivKey[6] ^ ivKey[11] ^ ivKey[14]));
            ivKey[14] = (byte)(ivKey[14] ^ (ivKey[7] ^ Constants.ShedowTable[0]));
            ivKey[13] = (byte)(ivKey[13] ^ ivKey[6]);
            ivKey[12] = (byte)(ivKey[12] ^ ivKey[5]);
            ivKey[11] = (byte)(ivKey[11] ^ ivKey[4]);
            ivKey[10] = (byte)(ivKey[10] ^ ivKey[3]);
            ivKey[9] = (byte)(ivKey[9] ^ ivKey[2]);
            ivKey[8] = (byte)(ivKey[8] ^ (ivKey[4] ^ ivKey[1]));
            ivKey[7] = (byte)(ivKey[7] ^ Constants.ShedowTable[3]);
            ivKey[6] = (byte)(ivKey[6] ^ Constants.ShedowTable[4]);
            ivKey[5] = (byte)(ivKey[5] ^ (ivKey[0] ^ Constants.ShedowTable[2]));
            ivKey[4] = (byte)(ivKey[4] ^ (ivKey[1] ^ Constants.ShedowTable[1]));
            ivKey[3] = (byte)(ivKey[3] ^ Constants.ShedowTable[5]);
            ivKey[2] = (byte)(ivKey[2] ^ Constants.ShedowTable[8]);
            ivKey[1] = (byte)(ivKey[1] - (Constants.ShedowTable[6] ^ ivKey[0]));
            ivKey[0] += Constants.ShedowTable[7];
            return ivKey;
        }

        private static byte GetPaddingFromIvKey(byte[] ivKey)
        {
            return ivKey[1];
        }

        private static byte[] SetPaddingInIvKey(byte[] data, byte[] ivKey)
        {
            // The count is 0 for exact multiples of 16 and 1 to 15 otherwise. For 20 bytes, x
            // becomes 1 and then 2, giving 32 - 20 = 12.
            if (data.Length % 16 == 0)
            {
                ivKey[1] = 0;
            }
            else
            {
                var x = data.Length / 16;
                x++;
                ivKey[1] = (byte)(16 * x - data.Length);
            }
            return ivKey;
        }

        private static byte[] GenerateRandomIvKey()
        {
            var rndBytes = new byte[16];
            using (var randNum = RandomNumberGenerator.Create())
            {
                randNum.GetBytes(rndBytes);
            }
            return rndBytes;
        }

        private static byte[] Encrypt(byte[] plainBytes, RijndaelManaged rijndaelManaged)
        {
            var transform = rijndaelManaged.CreateEncryptor();
            return transform.TransformFinalBlock(plainBytes, 0, plainBytes.Length);
        }
    }
}
