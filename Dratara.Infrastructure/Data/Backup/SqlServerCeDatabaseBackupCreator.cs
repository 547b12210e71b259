using System;
using System.IO;
using Dratara.Infrastructure.Configuration.Core;

namespace Dratara.Infrastructure.Data.Backup
{
    /// <summary>
    /// A SQL Server Compact database is one file: its backup is a copy of it.
    /// </summary>
    public class SqlServerCeDatabaseBackupCreator : IDatabaseBackupCreator
    {
        public void CreateBackup(DbConnectionString connectionString, string filePath)
        {
            if (connectionString == null)
            {
                throw new ArgumentNullException("connectionString");
            }

            File.Copy(connectionString.DataSource, filePath, true);
        }
    }
}
