/*
 * Shrinks a SQL Server database by running DBCC SHRINKDATABASE against the catalog named in the
 * connection string. Shrink stores the connection string in a field, and the private helpers read
 * it from there to find the database name and to open the connection.
 */
using System;
using System.Data.SqlClient;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Infrastructure.Data.Shrink
{
    /// <remarks>
    /// See https://msdn.microsoft.com/en-us/library/ms190488.aspx
    /// See https://msdn.microsoft.com/en-us/library/ms189035.aspx
    /// See http://sqlmag.com/t-sql/consolidating-database-files-dbccshrinkfile-versus-dbccshrinkdatabase
    /// </remarks>
    public class SqlServerDatabaseShrink : IDatabaseShrink
    {
        private DbConnectionString _currentConnectionString;

        public void Shrink(DbConnectionString connectionString) {
            if (connectionString == null) {
                throw new ArgumentNullException("connectionString");
            }

            // Must be set before ShrinkInternal runs, since every helper reads the connection from
            // this field.
            _currentConnectionString = connectionString;

            ShrinkInternal();
        }

        private void ShrinkInternal()
        {
            var sourceDbName = GetSourceDatabaseName();
            // Doubling each ']' keeps a name such as a]b valid inside the brackets, as [a]]b].
            var sql = "DBCC SHRINKDATABASE([{0}])".FormatWith(sourceDbName.Replace("]", "]]"));
            // CommandTimeout is in seconds, so this allows 7200 seconds, two hours, instead of the
            // 15-second default of ExecuteNonQuery.
            int generousTimeout = 60 * 60 * 2;
            this.ExecuteNonQuery(sql, generousTimeout);
        }

        private string GetSourceDatabaseName()
        {
            var builder = _currentConnectionString.Builder as SqlConnectionStringBuilder;
            return builder.InitialCatalog;
        }

        private void ExecuteNonQuery(string sqlStmt, int commandTimeout = 15) {
            using (var connection = new SqlConnection(_currentConnectionString.Value)) {
                using (var cmd = new SqlCommand(sqlStmt, connection)) {
                    connection.Open();
                    cmd.CommandTimeout = commandTimeout;
                    cmd.ExecuteNonQuery();
                    connection.Close();
                }
            }
        }
    }
}
