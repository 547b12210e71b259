namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the data import screen.
    /// The help index names it; no view of it stands in the parts, so it has no
    /// members.
    /// </summary>
    public class DataImportViewPresenter
    {
    }
}
