using System;
using System.Security.Cryptography;

namespace Dratara.Infrastructure.Data.Core
{
    /// <summary>
    /// The hash an operator's password is kept as: PBKDF2 (HMAC-SHA1, 10000 rounds) of the
    /// password with the operator's own random salt, both in Base64.
    /// </summary>
    public static class OperatorPasswordHasher
    {
        private const int Iterations = 10000;
        private const int HashSize = 32;
        private const int SaltSize = 16;

        public static string CreateSalt()
        {
            var salt = new byte[SaltSize];
            using (var random = RandomNumberGenerator.Create())
            {
                random.GetBytes(salt);
            }
            return Convert.ToBase64String(salt);
        }

        public static string Hash(string password, string salt)
        {
            using (var derivation = new Rfc2898DeriveBytes(password ?? string.Empty, Convert.FromBase64String(salt), Iterations))
            {
                return Convert.ToBase64String(derivation.GetBytes(HashSize));
            }
        }

        /// <summary>
        /// True when the password hashed with the salt gives the stored hash (compared in constant
        /// time).
        /// </summary>
        public static bool Verify(string password, string salt, string hash)
        {
            if (string.IsNullOrEmpty(salt) || string.IsNullOrEmpty(hash))
                return false;
            byte[] stored;
            byte[] computed;
            try
            {
                stored = Convert.FromBase64String(hash);
                computed = Convert.FromBase64String(Hash(password, salt));
            }
            catch (FormatException)
            {
                return false;
            }
            var difference = stored.Length ^ computed.Length;
            for (var i = 0; i < Math.Min(stored.Length, computed.Length); i++)
                difference |= stored[i] ^ computed[i];
            return difference == 0;
        }
    }
}
