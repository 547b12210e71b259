namespace Dratara.Application.Services.Data
{
    /// <summary>
    /// Tells which database server and database the program works on, and keeps the database's description.
    /// </summary>
    public interface IContextService
    {
        string GetCurrentServerName();

        string GetCurrentDatabaseName();

        /// <summary>The description stored in the database worked on (null when it has none).</summary>
        string GetCurrentDatabaseDescription();

        void SetCurrentDatabaseDescription(string description);
    }
}
