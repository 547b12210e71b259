namespace Dratara.Infrastructure.Data.Backup
{
    public interface IDatabaseBackupCreatorFactory
    {
        /// <summary>
        /// Returns the backup routine that matches an ADO.NET provider invariant name.
        /// </summary>
        IDatabaseBackupCreator Create(string providerName);
    }
}
