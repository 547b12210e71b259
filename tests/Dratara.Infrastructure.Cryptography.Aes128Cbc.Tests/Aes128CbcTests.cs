/*
 * Round-trips byte arrays through the AES-128-CBC Encryptor and Decryptor with one fixed key. It
 * checks the ciphertext length and that input shorter than one 16-byte block is refused with
 * CryptographicException.
 */
using System.Linq;
using System.Security.Cryptography;
using Dratara.Infrastructure.Cryptography.Aes128Cbc;
using Xunit;

namespace Dratara.Infrastructure.Cryptography.Aes128Cbc.Tests
{
    public class Aes128CbcTests
    {
        /// <summary>
        /// The key is the sixteen bytes 1 to 16, which is exactly one AES-128 key.
        /// </summary>
        private static readonly byte[] Key = Enumerable.Range(1, 16).Select(i => (byte)i).ToArray();

        [Theory]
        [InlineData(5)]
        [InlineData(32)]
        public void EncryptedDataDecryptsBackToTheOriginal(int length)
        {
            var data = Enumerable.Range(0, length).Select(i => (byte)(i * 7)).ToArray();

            var encrypted = new Encryptor().Encrypt(data, Key);

            // The expected length is a 16-byte block plus the data rounded up to whole 16-byte
            // blocks: 5 bytes give 16 + 16 = 32, and 32 bytes give 16 + 32 = 48.
            Assert.Equal(16 + (length + 15) / 16 * 16, encrypted.Length);
            Assert.Equal(data, new Decryptor().Decrypt(encrypted, Key));
        }

        [Fact]
        public void DataShorterThanTheIvIsRefused()
        {
            // Fifteen bytes is one short of the leading 16-byte block that the length formula
            // above reserves.
            Assert.Throws<CryptographicException>(() => new Decryptor().Decrypt(new byte[15], Key));
        }
    }
}
