/*
 * Maps an ADO.NET provider invariant name to the matching shrink implementation, one for each
 * supported SQL Server flavor.
 */
using System;

namespace Dratara.Infrastructure.Data.Shrink
{
    public class DatabaseShrinkFactory : IDatabaseShrinkFactory
    {
        public IDatabaseShrink Create(string providerName) {
            switch (providerName) {
                case "System.Data.SqlClient":
                    return new SqlServerDatabaseShrink();
                case "System.Data.SqlServerCe.4.0":
                    return new SqlServerCeDatabaseShrink();
            }

            // Any other name, including null, falls through to this exception.
            throw new ArgumentException("Unknown argument value - " + providerName, "providerName");
        }
    }
}
