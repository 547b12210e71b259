namespace Dratara.Application.Presenters.DatabaseConnectionView
{
    /// <summary>
    /// The presenter of the list of a SQL Server's databases.
    /// The help index names it; nothing opens it and no view of it stands in the parts, so it has no
    /// members.
    /// </summary>
    public class MsSqlServerDatabaseListViewPresenter
    {
    }
}
