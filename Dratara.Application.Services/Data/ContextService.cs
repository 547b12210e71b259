using Dratara.Infrastructure.Configuration.Core;

namespace Dratara.Application.Services.Data
{
    /// <summary>
    /// The server and the database of the connection string in the program's settings.
    /// </summary>
    public class ContextService : IContextService
    {
        private readonly IConfigurationManager _configurationManager;

        public ContextService(IConfigurationManager configurationManager)
        {
            _configurationManager = configurationManager;
        }

        public string GetCurrentServerName()
        {
            return _configurationManager.ConnectionString.DataSource;
        }

        public string GetCurrentDatabaseName()
        {
            var builder = _configurationManager.ConnectionString.Builder;
            foreach (var key in new[] { "Database", "Initial Catalog" })
            {
                object value;
                if (builder.TryGetValue(key, out value))
                    return (string)value;
            }
            return null;
        }
    }
}
