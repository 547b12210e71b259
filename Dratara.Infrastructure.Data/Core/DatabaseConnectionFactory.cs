/*
 * The instance method uses the configured connection string, and the static overload builds a
 * connection for any given connection string. The connection is returned unopened, and the caller
 * owns it.
 */
using System.Data.Common;
using System.Data.SqlClient;
using Npgsql;
using Dratara.Infrastructure.Configuration.Core;

namespace Dratara.Infrastructure.Data.Core
{
    /// <summary>
    /// Creates connections for the connection string of the program's settings, by its provider
    /// name: PostgreSQL (Npgsql), SQL Server, or any provider registered with ADO.NET.
    /// </summary>
    public class DatabaseConnectionFactory : IDatabaseConnectionFactory
    {
        public const string NpgsqlProviderName = "Npgsql";

        private readonly IConfigurationManager _configurationManager;

        public DatabaseConnectionFactory(IConfigurationManager configurationManager)
        {
            _configurationManager = configurationManager;
        }

        public DbConnection CreateConnection()
        {
            return CreateConnection(_configurationManager.ConnectionString);
        }

        public static DbConnection CreateConnection(DbConnectionString connectionString)
        {
            DbConnection connection;
            switch (connectionString.Provider.ProviderName)
            {
                // A null or empty provider name falls through to Npgsql, so PostgreSQL is the
                // default.
                case null:
                case "":
                case NpgsqlProviderName:
                    connection = new NpgsqlConnection();
                    break;
                case DbProvider.SqlClient:
                    connection = new SqlConnection();
                    break;
                default:
                    // DbProviderFactories.GetFactory throws ArgumentException when no provider
                    // with this name is registered.
                    connection = DbProviderFactories.GetFactory(connectionString.Provider.ProviderName).CreateConnection();
                    break;
            }
            // Only the connection string is set here; the connection is not opened.
            connection.ConnectionString = connectionString.Value;
            return connection;
        }
    }
}
