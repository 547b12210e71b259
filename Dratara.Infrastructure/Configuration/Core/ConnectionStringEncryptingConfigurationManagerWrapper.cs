/*
 * Wraps another settings source so that the connection string is stored encrypted and read back as
 * plain text. A write encrypts the UTF-8 bytes with SymmetricEncriptionService under a fixed
 * password, encodes them as Base64 and adds the "encrypted:" prefix. A read decrypts only values
 * that carry that prefix and returns the rest unchanged, so plain values written by hand keep
 * working. All other members pass straight through.
 */
using System;
using System.Text;
using Dratara.Infrastructure.Cryptography;

namespace Dratara.Infrastructure.Configuration.Core
{
    /// <summary>
    /// Keeps the connection string encrypted in the settings it wraps: it is written encrypted,
    /// and read back decrypted. A connection string written in plain text is read as it is.
    /// </summary>
    public class ConnectionStringEncryptingConfigurationManagerWrapper : IConfigurationManager
    {
        /// <summary>
        /// The marker that tells an encrypted value from a plain one on read; it is matched
        /// case-sensitively.
        /// </summary>
        private const string EncryptedPrefix = "encrypted:";
        /// <summary>
        /// The password handed to the key derivation; a read must use the same one as the write,
        /// otherwise decryption throws a CryptographicException.
        /// </summary>
        private const string EncryptionKey = "Dratara.Infrastructure.Configuration.ConnectionString";

        private readonly IConfigurationManager _configurationManager;

        public ConnectionStringEncryptingConfigurationManagerWrapper(IConfigurationManager configurationManager)
        {
            _configurationManager = configurationManager;
        }

        public DbConnectionString ConnectionString
        {
            get
            {
                var stored = _configurationManager.ConnectionString;
                // An ordinal match, so "Encrypted:..." with another case is taken as a plain
                // connection string.
                if (!stored.Value.StartsWith(EncryptedPrefix, StringComparison.Ordinal))
                    return stored;
                // What follows the prefix is Base64 of salt, IV and cipher text; a value that is
                // not valid Base64 throws a FormatException here.
                var cipher = Convert.FromBase64String(stored.Value.Substring(EncryptedPrefix.Length));
                var plain = Encoding.UTF8.GetString(SymmetricEncriptionService.Decrypt(cipher, EncryptionKey));
                // The decrypted text is parsed anew by DbConnectionString, and the provider of the
                // stored entry is kept.
                return new DbConnectionString(plain, stored.Provider.ProviderName);
            }
        }

        public void SetConnectionString(string name, string connectionString, string providerName)
        {
            // Each write draws a fresh salt and IV, so saving the same connection string twice
            // stores two different values.
            var cipher = SymmetricEncriptionService.Encrypt(Encoding.UTF8.GetBytes(connectionString), EncryptionKey);
            // The name is passed on unchanged, so an empty name still means the connection in use
            // below.
            _configurationManager.SetConnectionString(name, EncryptedPrefix + Convert.ToBase64String(cipher), providerName);
        }

        public string ConnectionName
        {
            get { return _configurationManager.ConnectionName; }
        }

        public string[] GetConnectionNames()
        {
            return _configurationManager.GetConnectionNames();
        }

        public void SelectConnection(string name)
        {
            _configurationManager.SelectConnection(name);
        }

        public void RemoveConnectionString(string name)
        {
            _configurationManager.RemoveConnectionString(name);
        }

        public string GetCultureName()
        {
            return _configurationManager.GetCultureName();
        }

        public void SetCultureName(string cultureName)
        {
            _configurationManager.SetCultureName(cultureName);
        }

        public string GetApplicationSettingByKey(string key)
        {
            return _configurationManager.GetApplicationSettingByKey(key);
        }

        public void BackupSettingsFile()
        {
            _configurationManager.BackupSettingsFile();
        }
    }
}
