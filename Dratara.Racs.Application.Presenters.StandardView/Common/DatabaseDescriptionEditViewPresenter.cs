namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the dialog that edits the description of the database worked on. The help
    /// index names it; nothing opens it yet (the main window's command waits for its presenter's
    /// commands) and no description of a database is stored, so it has no members.
    /// </summary>
    public class DatabaseDescriptionEditViewPresenter
    {
    }
}
