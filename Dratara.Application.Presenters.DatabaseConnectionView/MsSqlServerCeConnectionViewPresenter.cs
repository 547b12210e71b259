namespace Dratara.Application.Presenters.DatabaseConnectionView
{
    /// <summary>
    /// The presenter of the screen that connects to a SQL Server Compact database file.
    /// The help index names it; nothing opens it and no view of it stands in the parts, so it has no
    /// members.
    /// </summary>
    public class MsSqlServerCeConnectionViewPresenter
    {
    }
}
