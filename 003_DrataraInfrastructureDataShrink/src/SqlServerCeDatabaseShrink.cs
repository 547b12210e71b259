/*
 * Compacts a SQL Server Compact database file by rejecting a null connection string, then opening
 * an SqlCeEngine on it and calling Shrink.
 */
using System;
using System.Data.SqlServerCe;
using Dratara.Infrastructure.Configuration.Core;

namespace Dratara.Infrastructure.Data.Shrink {
	public class SqlServerCeDatabaseShrink : IDatabaseShrink {
		public void Shrink(DbConnectionString connectionString) {
			if (connectionString == null) {
				throw new ArgumentNullException("connectionString");
			}

			SqlCeEngine engine = new SqlCeEngine(connectionString.Value);
			engine.Shrink();
			engine.Dispose();
		}
	}
}
