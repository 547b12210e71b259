/*
 * Wraps another settings source and keeps the connection string, the culture name and each
 * application setting after their first read. Every write goes to the wrapped source and then
 * drops the matching kept value, so the next read asks again. The connection name and the list of
 * connection names are never kept and are read through each time.
 */
using System.Collections.Generic;

namespace Dratara.Infrastructure.Configuration.Core
{
    /// <summary>
    /// Reads each setting once from the settings it wraps; a write goes through and drops what
    /// was kept.
    /// </summary>
    public class CachedConfigurationManagerWrapper : IConfigurationManager
    {
        private readonly IConfigurationManager _configurationManager;
        private readonly Dictionary<string, string> _settings = new Dictionary<string, string>();
        /// <summary>
        /// Null until the first read and again after a write or a change of connection; a null from
        /// the wrapped source is not kept, so it is asked again on the next read.
        /// </summary>
        private DbConnectionString _connectionString;
        /// <summary>
        /// Like the connection string, a null culture name is not kept, so it is read from the
        /// wrapped source on every call until it has a value.
        /// </summary>
        private string _cultureName;

        public CachedConfigurationManagerWrapper(IConfigurationManager configurationManager)
        {
            _configurationManager = configurationManager;
        }

        public DbConnectionString ConnectionString
        {
            get { return _connectionString ?? (_connectionString = _configurationManager.ConnectionString); }
        }

        public void SetConnectionString(string name, string connectionString, string providerName)
        {
            _configurationManager.SetConnectionString(name, connectionString, providerName);
            _connectionString = null;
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
            // Both caches are dropped: the connection in use decides which string is read, and the
            // wrapped source may keep the selection among its application settings.
            _connectionString = null;
            _settings.Clear();
        }

        public void RemoveConnectionString(string name)
        {
            _configurationManager.RemoveConnectionString(name);
        }

        public string GetCultureName()
        {
            return _cultureName ?? (_cultureName = _configurationManager.GetCultureName());
        }

        public void SetCultureName(string cultureName)
        {
            _configurationManager.SetCultureName(cultureName);
            _cultureName = null;
        }

        public string GetApplicationSettingByKey(string key)
        {
            string value;
            // A null from the wrapped source is stored too, so a key that is missing is asked for
            // only once until the next connection change.
            if (!_settings.TryGetValue(key, out value))
                _settings[key] = value = _configurationManager.GetApplicationSettingByKey(key);
            return value;
        }

        public void BackupSettingsFile()
        {
            _configurationManager.BackupSettingsFile();
        }
    }
}
