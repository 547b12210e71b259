using System.Data.Common;
using System.Data.SqlClient;

namespace Dratara.Infrastructure.Configuration.Core
{
    /// <summary>
    /// A database connection string with the ADO.NET provider it is meant for.
    /// </summary>
    public class DbConnectionString
    {
        public DbConnectionString(string value, string providerName)
        {
            Value = value;
            Provider = new DbProvider(providerName);
            Builder = providerName == DbProvider.SqlClient
                ? new SqlConnectionStringBuilder(value)
                : new DbConnectionStringBuilder { ConnectionString = value };
        }

        public string Value { get; private set; }

        public DbProvider Provider { get; private set; }

        /// <summary>
        /// The parts of the connection string; a <see cref="SqlConnectionStringBuilder"/> for SQL Server.
        /// </summary>
        public DbConnectionStringBuilder Builder { get; private set; }

        /// <summary>
        /// The server the string points at ("Data Source", "Server" or "Host").
        /// </summary>
        public string DataSource
        {
            get
            {
                foreach (var key in new[] { "Data Source", "Server", "Host" })
                {
                    object value;
                    if (Builder.TryGetValue(key, out value))
                        return (string)value;
                }
                return null;
            }
        }

        public override string ToString()
        {
            return Value;
        }
    }
}
