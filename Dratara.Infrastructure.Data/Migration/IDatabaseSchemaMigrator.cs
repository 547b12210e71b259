namespace Dratara.Infrastructure.Data.Migration
{
    /// <summary>
    /// Creates the program's database schema, or brings an older one up to the program's model,
    /// and tells whether that is needed.
    /// </summary>
    public interface IDatabaseSchemaMigrator
    {
        /// <summary>
        /// True when the database holds every table and column of the program's model.
        /// </summary>
        bool IsSchemaUpToDate();

        /// <summary>
        /// Creates the database and its schema when missing (with the data a first start needs),
        /// else adds the tables and columns it lacks.
        /// </summary>
        void Migrate();
    }
}
