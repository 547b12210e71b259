using System.Configuration;
using System.IO;

namespace Dratara.Infrastructure.Configuration.Core
{
    /// <summary>
    /// The settings in the program's configuration file: the connection string named
    /// <see cref="ConnectionStringName"/>, and the application settings (the culture under
    /// "CultureName").
    /// </summary>
    public class ConfigurationManagerWrapper : IConfigurationManager
    {
        public const string ConnectionStringName = "RacsDatabase";

        private const string CultureNameKey = "CultureName";

        public DbConnectionString ConnectionString
        {
            get
            {
                var settings = OpenConfiguration().ConnectionStrings.ConnectionStrings[ConnectionStringName];
                if (settings == null)
                    throw new InvalidConfigurationConnectionStringNameException(ConnectionStringName);
                return new DbConnectionString(settings.ConnectionString, settings.ProviderName);
            }
        }

        public void SetConnectionString(string name, string connectionString, string providerName)
        {
            var configuration = OpenConfiguration();
            var settingsName = string.IsNullOrEmpty(name) ? ConnectionStringName : name;
            configuration.ConnectionStrings.ConnectionStrings.Remove(settingsName);
            configuration.ConnectionStrings.ConnectionStrings.Add(new ConnectionStringSettings(settingsName, connectionString, providerName));
            configuration.Save(ConfigurationSaveMode.Modified);
        }

        public string GetCultureName()
        {
            return GetApplicationSettingByKey(CultureNameKey);
        }

        public void SetCultureName(string cultureName)
        {
            var configuration = OpenConfiguration();
            configuration.AppSettings.Settings.Remove(CultureNameKey);
            configuration.AppSettings.Settings.Add(CultureNameKey, cultureName);
            configuration.Save(ConfigurationSaveMode.Modified);
        }

        public string GetApplicationSettingByKey(string key)
        {
            var setting = OpenConfiguration().AppSettings.Settings[key];
            return setting == null ? null : setting.Value;
        }

        public void BackupSettingsFile()
        {
            var path = OpenConfiguration().FilePath;
            if (File.Exists(path))
                File.Copy(path, path + ".bak", true);
        }

        protected virtual System.Configuration.Configuration OpenConfiguration()
        {
            return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
        }
    }
}
