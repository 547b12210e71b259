using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Dratara.Infrastructure.Cryptography
{
    /// <summary>
    /// Encrypts data with a password: AES-256-CBC under a key derived from the password with
    /// PBKDF2. The result is salt (16 bytes), IV (16 bytes) and cipher text; a wrong password
    /// makes <see cref="Decrypt"/> throw a <see cref="CryptographicException"/>.
    /// </summary>
    public static class SymmetricEncriptionService
    {
        private const int SaltSize = 16;
        private const int Iterations = 10000;

        public static byte[] Encrypt(byte[] data, string password)
        {
            var salt = new byte[SaltSize];
            using (var random = RandomNumberGenerator.Create())
                random.GetBytes(salt);
            using (var aes = CreateAes(password, salt))
            {
                aes.GenerateIV();
                using (var encryptor = aes.CreateEncryptor())
                {
                    var cipher = encryptor.TransformFinalBlock(data, 0, data.Length);
                    return salt.Concat(aes.IV).Concat(cipher).ToArray();
                }
            }
        }

        public static byte[] Decrypt(byte[] data, string password)
        {
            if (data.Length < 2 * SaltSize)
                throw new CryptographicException("The data is too short to be encrypted data.");
            using (var aes = CreateAes(password, data.Take(SaltSize).ToArray()))
            {
                aes.IV = data.Skip(SaltSize).Take(SaltSize).ToArray();
                using (var decryptor = aes.CreateDecryptor())
                    return decryptor.TransformFinalBlock(data, 2 * SaltSize, data.Length - 2 * SaltSize);
            }
        }

        /// <summary>
        /// Decrypts text kept as the base64 form of encrypted UTF-8 bytes.
        /// </summary>
        public static string Decrypt(string data, string password)
        {
            return Encoding.UTF8.GetString(Decrypt(Convert.FromBase64String(data), password));
        }

        /// <summary>
        /// Encrypts text into the base64 form of its encrypted UTF-8 bytes (as Decrypt reads it).
        /// </summary>
        public static string Encrypt(string data, string password)
        {
            return Convert.ToBase64String(Encrypt(Encoding.UTF8.GetBytes(data), password));
        }

        /// <summary>
        /// Decrypts text encrypted with no password (as exports keep their secrets).
        /// </summary>
        public static string Decrypt(string data)
        {
            return Decrypt(data, string.Empty);
        }

        private static Aes CreateAes(string password, byte[] salt)
        {
            var aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            using (var derivation = new Rfc2898DeriveBytes(password ?? string.Empty, salt, Iterations))
                aes.Key = derivation.GetBytes(32);
            return aes;
        }
    }
}
