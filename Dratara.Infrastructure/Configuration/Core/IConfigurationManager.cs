namespace Dratara.Infrastructure.Configuration.Core
{
    /// <summary>
    /// The program's settings: the database connection string, the culture and the application
    /// settings.
    /// </summary>
    public interface IConfigurationManager
    {
        /// <summary>
        /// The database connection string; throws <see cref="InvalidConfigurationConnectionStringNameException"/>
        /// when the settings hold none.
        /// </summary>
        DbConnectionString ConnectionString { get; }

        /// <summary>
        /// Stores the connection string under the name (the connection in use when empty).
        /// </summary>
        void SetConnectionString(string name, string connectionString, string providerName);

        /// <summary>The name of the connection in use (the program's own name unless another was chosen).</summary>
        string ConnectionName { get; }

        /// <summary>The names of the connection strings the settings hold, the program's own name first.</summary>
        string[] GetConnectionNames();

        /// <summary>Makes the named connection the one in use.</summary>
        void SelectConnection(string name);

        void RemoveConnectionString(string name);

        string GetCultureName();

        void SetCultureName(string cultureName);

        string GetApplicationSettingByKey(string key);

        /// <summary>
        /// Keeps a copy of the settings file beside it.
        /// </summary>
        void BackupSettingsFile();
    }
}
