/*
 * Keeps a single connection string and the culture in fields and writes nothing to disk. The
 * connection always carries the file-based wrapper's default name. Selecting, removing and backing
 * up do nothing, and every application setting reads as null.
 */
namespace Dratara.Infrastructure.Configuration.Core
{
    /// <summary>
    /// Settings held in memory only, for a program that is handed its database connection
    /// instead of reading a settings file.
    /// </summary>
    public class InMemoryDatabaseConfigurationManagerWrapper : IConfigurationManager
    {
        private DbConnectionString _connectionString;
        private string _cultureName;

        public DbConnectionString ConnectionString
        {
            get
            {
                // Before SetConnectionString is called, reading throws the same exception a
                // settings file without the default entry would.
                if (_connectionString == null)
                    throw new InvalidConfigurationConnectionStringNameException(ConfigurationManagerWrapper.ConnectionStringName);
                return _connectionString;
            }
        }

        public void SetConnectionString(string name, string connectionString, string providerName)
        {
            // The name is ignored and the one connection is replaced; DbConnectionString parses
            // the string here, so a malformed one throws on set rather than on read.
            _connectionString = new DbConnectionString(connectionString, providerName);
        }

        /// <summary>The one connection handed in.</summary>
        public string ConnectionName
        {
            get { return ConfigurationManagerWrapper.ConnectionStringName; }
        }

        public string[] GetConnectionNames()
        {
            // Empty until a connection string has been set, then just the default name.
            return _connectionString == null ? new string[0] : new[] { ConnectionName };
        }

        public void SelectConnection(string name)
        {
        }

        public void RemoveConnectionString(string name)
        {
        }

        public string GetCultureName()
        {
            return _cultureName;
        }

        public void SetCultureName(string cultureName)
        {
            _cultureName = cultureName;
        }

        public string GetApplicationSettingByKey(string key)
        {
            // Every key reads as missing, so a caller falls back to its own default.
            return null;
        }

        public void BackupSettingsFile()
        {
        }
    }
}
