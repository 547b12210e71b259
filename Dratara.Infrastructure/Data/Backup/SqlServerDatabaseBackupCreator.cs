/*
 * Backs up a SQL Server database by running BACKUP DATABASE through ADO.NET; the path is resolved
 * on the server's disk, not the client's.
 */
using System;
using System.Data.SqlClient;
using Dratara.Infrastructure.Configuration.Core;

namespace Dratara.Infrastructure.Data.Backup
{
    /// <summary>
    /// A full backup of a SQL Server database to a file on the server's disk.
    /// </summary>
    public class SqlServerDatabaseBackupCreator : IDatabaseBackupCreator
    {
        public void CreateBackup(DbConnectionString connectionString, string filePath)
        {
            if (connectionString == null)
            {
                throw new ArgumentNullException("connectionString");
            }

            // WITH INIT overwrites the backup sets already in the file, so it holds only this
            // backup.
            using (var connection = new SqlConnection(connectionString.Value))
            using (var command = new SqlCommand("BACKUP DATABASE @database TO DISK = @path WITH INIT", connection))
            {
                // Database comes from the connection string's catalog, which is readable before
                // the connection is opened.
                command.Parameters.AddWithValue("@database", connection.Database);
                command.Parameters.AddWithValue("@path", filePath);
                // Zero lifts the command time limit, since a large backup can outlast the default.
                command.CommandTimeout = 0;
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}
