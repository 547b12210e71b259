namespace Dratara.Application.Services.Data
{
    /// <summary>
    /// Tells which database server and database the program works on.
    /// </summary>
    public interface IContextService
    {
        string GetCurrentServerName();

        string GetCurrentDatabaseName();
    }
}
