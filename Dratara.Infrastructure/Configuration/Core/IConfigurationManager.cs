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
        /// Stores the connection string under the name (the program's own name when empty).
        /// </summary>
        void SetConnectionString(string name, string connectionString, string providerName);

        string GetCultureName();

        void SetCultureName(string cultureName);

        string GetApplicationSettingByKey(string key);

        /// <summary>
        /// Keeps a copy of the settings file beside it.
        /// </summary>
        void BackupSettingsFile();
    }
}
