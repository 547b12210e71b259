using Dratara.Infrastructure.Configuration.Core;

namespace Dratara.Infrastructure.Data.Backup
{
    /// <summary>
    /// Writes a backup of the database that the connection string points to (before the event
    /// log is cleared, for one).
    /// </summary>
    public interface IDatabaseBackupCreator
    {
        void CreateBackup(DbConnectionString connectionString, string filePath);
    }
}
