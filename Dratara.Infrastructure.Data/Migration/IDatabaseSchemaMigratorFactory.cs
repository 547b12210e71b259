namespace Dratara.Infrastructure.Data.Migration
{
    /// <summary>
    /// Gives the migrator of the program's database schema.
    /// </summary>
    public interface IDatabaseSchemaMigratorFactory
    {
        IDatabaseSchemaMigrator Create();
    }
}
