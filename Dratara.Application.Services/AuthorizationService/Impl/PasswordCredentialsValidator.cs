using System;
using System.Security.Cryptography;
using Dratara.Domain.Security.Entities;

namespace Dratara.Application.Services.AuthorizationService.Impl
{
    /// <summary>
    /// The operator's password kept by the program: the operator holds a salt and the PBKDF2
    /// (HMAC-SHA1, 10000 rounds) hash of the password with that salt, both in Base64.
    /// </summary>
    public class PasswordCredentialsValidator : IAuthorizationCredentialsValidator
    {
        private const int Iterations = 10000;
        private const int HashSize = 32;
        private const int SaltSize = 16;

        public bool Validate(Operator @operator, string password)
        {
            if (string.IsNullOrEmpty(@operator.Password) || string.IsNullOrEmpty(@operator.Salt))
                return false;
            byte[] stored;
            try
            {
                stored = Convert.FromBase64String(@operator.Password);
            }
            catch (FormatException)
            {
                return false;
            }
            var computed = Convert.FromBase64String(HashPassword(password, @operator.Salt));
            var difference = stored.Length ^ computed.Length;
            for (var i = 0; i < Math.Min(stored.Length, computed.Length); i++)
                difference |= stored[i] ^ computed[i];
            return difference == 0;
        }

        /// <summary>
        /// Sets a new salt and the hash of the password with it on the operator.
        /// </summary>
        public static void SetPassword(Operator @operator, string password)
        {
            var salt = new byte[SaltSize];
            using (var random = RandomNumberGenerator.Create())
            {
                random.GetBytes(salt);
            }
            @operator.Salt = Convert.ToBase64String(salt);
            @operator.Password = HashPassword(password, @operator.Salt);
        }

        public static string HashPassword(string password, string salt)
        {
            using (var derivation = new Rfc2898DeriveBytes(password ?? string.Empty, Convert.FromBase64String(salt), Iterations))
            {
                return Convert.ToBase64String(derivation.GetBytes(HashSize));
            }
        }
    }
}
