// Stand-in for SQL Server Compact's SqlCeEngine: the engine itself is not here.
using System;
using System.Data.Common;
using System.IO;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// Maintenance of a SQL Server Compact database file. Without the engine, Shrink only checks
    /// that the database file named by the connection string exists; it reclaims no space.
    /// </summary>
    public class SqlCeEngine : IDisposable
    {
        private readonly string _databaseFile;

        public SqlCeEngine(string connectionString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            object dataSource;
            _databaseFile = builder.TryGetValue("Data Source", out dataSource) ? (string)dataSource : null;
        }

        public void Shrink()
        {
            if (string.IsNullOrEmpty(_databaseFile) || !File.Exists(_databaseFile))
                throw new FileNotFoundException("The database file was not found.", _databaseFile);
        }

        public void Dispose()
        {
        }
    }
}
