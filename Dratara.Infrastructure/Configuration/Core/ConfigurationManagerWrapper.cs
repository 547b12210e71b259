/*
 * Reads and writes the program's configuration file through System.Configuration. Every member
 * opens the file again through OpenConfiguration, so a subclass can point it at another file and
 * changes saved elsewhere are seen. Each write removes the old entry, adds the new one and saves
 * only the modified sections. The connection in use is itself an application setting,
 * "ConnectionName", which defaults to ConnectionStringName.
 */
using System.Configuration;
using System.IO;
using System.Linq;

namespace Dratara.Infrastructure.Configuration.Core
{
    /// <summary>
    /// The settings in the program's configuration file: the connection strings (the one in use named by the
    /// application setting "ConnectionName", else <see cref="ConnectionStringName"/>), and the application settings
    /// (the culture under "CultureName").
    /// </summary>
    public class ConfigurationManagerWrapper : IConfigurationManager
    {
        public const string ConnectionStringName = "RacsDatabase";

        private const string CultureNameKey = "CultureName";

        private const string ConnectionNameKey = "ConnectionName";

        public DbConnectionString ConnectionString
        {
            get
            {
                // A missing "ConnectionName" setting falls back to "RacsDatabase"; if the file has
                // no connection string of the resolved name, the getter throws instead of
                // returning null.
                var name = ConnectionName;
                var settings = OpenConfiguration().ConnectionStrings.ConnectionStrings[name];
                if (settings == null)
                    throw new InvalidConfigurationConnectionStringNameException(name);
                return new DbConnectionString(settings.ConnectionString, settings.ProviderName);
            }
        }

        public void SetConnectionString(string name, string connectionString, string providerName)
        {
            var configuration = OpenConfiguration();
            // A null or empty name writes to the connection in use, so an editor can save without
            // knowing which one is selected.
            var settingsName = string.IsNullOrEmpty(name) ? ConnectionName : name;
            // Removing first makes the write replace any entry of the same name rather than sit
            // beside it.
            configuration.ConnectionStrings.ConnectionStrings.Remove(settingsName);
            configuration.ConnectionStrings.ConnectionStrings.Add(new ConnectionStringSettings(settingsName, connectionString, providerName));
            configuration.Save(ConfigurationSaveMode.Modified);
        }

        public string ConnectionName
        {
            get { return GetApplicationSettingByKey(ConnectionNameKey) ?? ConnectionStringName; }
        }

        /// <summary>The connection strings of the program's own settings file (not those it inherits from the machine's).</summary>
        public string[] GetConnectionNames()
        {
            // Names inherited from the machine configuration are left out, so only the file's own
            // entries are offered.
            var machine = ConfigurationManager.OpenMachineConfiguration().ConnectionStrings.ConnectionStrings.Cast<ConnectionStringSettings>().Select(s => s.Name);
            var names = OpenConfiguration().ConnectionStrings.ConnectionStrings.Cast<ConnectionStringSettings>().Select(s => s.Name).Except(machine).ToList();
            // The default name goes first and the rest keep file order: file entries "Test",
            // "RacsDatabase" give "RacsDatabase", "Test".
            return names.Where(n => n == ConnectionStringName).Concat(names.Where(n => n != ConnectionStringName)).ToArray();
        }

        public void SelectConnection(string name)
        {
            SetApplicationSetting(ConnectionNameKey, name);
        }

        public void RemoveConnectionString(string name)
        {
            var configuration = OpenConfiguration();
            configuration.ConnectionStrings.ConnectionStrings.Remove(name);
            configuration.Save(ConfigurationSaveMode.Modified);
        }

        public string GetCultureName()
        {
            return GetApplicationSettingByKey(CultureNameKey);
        }

        public void SetCultureName(string cultureName)
        {
            SetApplicationSetting(CultureNameKey, cultureName);
        }

        private void SetApplicationSetting(string key, string value)
        {
            var configuration = OpenConfiguration();
            // Remove first: Add on a key that already exists would join the new value to the old
            // one with a comma instead of replacing it.
            configuration.AppSettings.Settings.Remove(key);
            configuration.AppSettings.Settings.Add(key, value);
            configuration.Save(ConfigurationSaveMode.Modified);
        }

        public string GetApplicationSettingByKey(string key)
        {
            var setting = OpenConfiguration().AppSettings.Settings[key];
            // A missing key gives null, which ConnectionName turns into the default name.
            return setting == null ? null : setting.Value;
        }

        public void BackupSettingsFile()
        {
            var path = OpenConfiguration().FilePath;
            // Without a settings file no backup is made; an existing ".bak" beside it is
            // overwritten.
            if (File.Exists(path))
                File.Copy(path, path + ".bak", true);
        }

        /// <summary>
        /// Opens the configuration file beside the program; overridden to read and write another
        /// file.
        /// </summary>
        protected virtual System.Configuration.Configuration OpenConfiguration()
        {
            return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
        }
    }
}
