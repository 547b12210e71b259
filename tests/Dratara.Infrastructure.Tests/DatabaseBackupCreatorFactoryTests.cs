/*
 * Backs up a PostgreSQL database through the creator the factory returns for "Npgsql" and checks
 * the file's first five bytes. A login with a wrong password must throw InvalidOperationException,
 * and both target files are deleted whatever the outcome.
 */
using System;
using System.IO;
using System.Text;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Data.Backup;
using Xunit;

namespace Dratara.Infrastructure.Tests
{
    // Needs the PostgreSQL server on 127.0.0.1 with the role and database "racs" (.ci/start-postgres.sh).
    public class DatabaseBackupCreatorFactoryTests
    {
        [Fact]
        public void BacksThePostgreSqlDatabaseUpAndReportsARefusedLogin()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".backup");
            var creator = new DatabaseBackupCreatorFactory().Create("Npgsql");
            try
            {
                creator.CreateBackup(new DbConnectionString("Host=127.0.0.1;Port=5432;Database=racs;Username=racs;Password=racs", "Npgsql"), file);
                // PostgreSQL custom-format archives begin with the ASCII bytes PGDMP, so five
                // bytes are enough to identify one.
                byte[] head = new byte[5];
                using (var stream = File.OpenRead(file))
                    stream.Read(head, 0, 5);
                Assert.Equal("PGDMP", Encoding.ASCII.GetString(head));

                // A second file name keeps the failed attempt away from the valid backup.
                Assert.Throws<InvalidOperationException>(() => creator.CreateBackup(
                    new DbConnectionString("Host=127.0.0.1;Port=5432;Database=racs;Username=racs;Password=wrong", "Npgsql"), file + "2"));
            }
            finally
            {
                // File.Delete does not throw when a file is absent, so cleanup works even if a
                // backup was never written.
                File.Delete(file);
                File.Delete(file + "2");
            }
        }
    }
}
