namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the data export wizard.
    /// The help index names it; its view interface (IDataExportView) stays out of the build and nothing opens it, so
    /// it has no members.
    /// </summary>
    public class DataExportViewPresenter
    {
    }
}
