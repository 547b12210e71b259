/*
 * Maps an ADO.NET provider invariant name to a new backup routine for that database.
 */
using System;

namespace Dratara.Infrastructure.Data.Backup
{
    public class DatabaseBackupCreatorFactory : IDatabaseBackupCreatorFactory
    {
        public IDatabaseBackupCreator Create(string providerName)
        {
            // The match is exact and case-sensitive; any other name, null included, ends in the
            // ArgumentException.
            switch (providerName)
            {
                case "Npgsql":
                    return new PostgreSqlDatabaseBackupCreator();
                case "System.Data.SqlClient":
                    return new SqlServerDatabaseBackupCreator();
                case "System.Data.SqlServerCe.4.0":
                    return new SqlServerCeDatabaseBackupCreator();
            }

            throw new ArgumentException("Unknown argument value - " + providerName, "providerName");
        }
    }
}
