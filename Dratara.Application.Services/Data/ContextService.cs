/*
 * Reads the server and database names from the configured connection string, and reads or writes
 * the database's comment in PostgreSQL. Each SQL call goes through Execute, which opens a fresh
 * connection, runs one scalar query and closes it. Setting the comment takes two calls: the first
 * has the server build the statement, the second runs it.
 */
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Data.Core;

namespace Dratara.Application.Services.Data
{
    /// <summary>
    /// The server and the database of the connection string in the program's settings; the database's description is
    /// its own comment (PostgreSQL's COMMENT ON DATABASE).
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
            // The first key present wins: "Host=h;Database=racs" gives "racs"; a string with
            // neither key gives null.
            foreach (var key in new[] { "Database", "Initial Catalog" })
            {
                object value;
                if (builder.TryGetValue(key, out value))
                    return (string)value;
            }
            return null;
        }

        public string GetCurrentDatabaseDescription()
        {
            // No comment gives SQL NULL, which Execute turns into null.
            return (string)Execute("SELECT shobj_description(oid, 'pg_database') FROM pg_database WHERE datname = current_database()");
        }

        /// <summary>A COMMENT takes no parameter: the server quotes the description into the statement it then runs.</summary>
        public void SetCurrentDatabaseDescription(string description)
        {
            Execute((string)Execute("SELECT format('COMMENT ON DATABASE %I IS %L', current_database(), @description::text)", description));
        }

        private object Execute(string sql, params string[] description)
        {
            using (var connection = DatabaseConnectionFactory.CreateConnection(_configurationManager.ConnectionString))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                command.CommandText = sql;
                // Every value is added under the name "description"; the outer call in
                // SetCurrentDatabaseDescription passes none, so the generated statement runs
                // without parameters.
                foreach (var value in description)
                {
                    var parameter = command.CreateParameter();
                    parameter.ParameterName = "description";
                    // A null value is sent as SQL NULL.
                    parameter.Value = (object)value ?? System.DBNull.Value;
                    command.Parameters.Add(parameter);
                }
                var result = command.ExecuteScalar();
                // DBNull becomes null, so callers only test for null.
                return result is System.DBNull ? null : result;
            }
        }
    }
}
