using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Dratara.Infrastructure.Communication.VCX
{
    /// <summary>
    /// Mutual challenge-response with the controller under the shared AES key, and the MAC that
    /// signs command paths once both sides have proved they hold that key.
    /// </summary>
    internal class VCXAuthentication
    {
        private readonly byte[] _key;
        private byte[] _internalRandom;

        public VCXAuthentication(byte[] key)
        {
            _key = key;
        }

        public bool IsAutheticated { get; private set; }

        /// <summary>
        /// The controller's random number (hex) encrypted under the key, as hex.
        /// </summary>
        public string GetExternalAuthenticationValue(string random)
        {
            IsAutheticated = false;
            return ToHex(Encrypt(Enumerable.Range(0, random.Length / 2)
                .Select(i => Convert.ToByte(random.Substring(2 * i, 2), 16)).ToArray()));
        }

        /// <summary>
        /// A new 9-byte random number encrypted under the key, as hex; the controller answers with
        /// it in clear.
        /// </summary>
        public string GetInternalAuthenticationValue()
        {
            _internalRandom = new byte[9];
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(_internalRandom);
            return ToHex(Encrypt(_internalRandom));
        }

        public bool VerifyInternalAuthentication(string clear)
        {
            IsAutheticated = _internalRandom != null &&
                             string.Equals(clear, ToHex(_internalRandom), StringComparison.OrdinalIgnoreCase);
            return IsAutheticated;
        }

        /// <summary>
        /// HMAC-SHA256 of the text under the key, as hex.
        /// </summary>
        public string GetMacOfString(string text)
        {
            using (var hmac = new HMACSHA256(_key))
                return ToHex(hmac.ComputeHash(Encoding.UTF8.GetBytes(text)));
        }

        /// <summary>
        /// AES-CBC with a zero IV, the data zero-padded to whole blocks.
        /// </summary>
        private byte[] Encrypt(byte[] data)
        {
            using (var aes = Aes.Create())
            {
                aes.Key = _key;
                aes.IV = new byte[16];
                aes.Padding = PaddingMode.Zeros;
                using (var encryptor = aes.CreateEncryptor())
                    return encryptor.TransformFinalBlock(data, 0, data.Length);
            }
        }

        private static string ToHex(byte[] bytes)
        {
            return string.Concat(bytes.Select(b => b.ToString("x2")));
        }
    }
}
