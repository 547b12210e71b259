using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The detailed report of the access users with their rights.
    /// </summary>
    [ViewPresenter]
    public class AccessUsersDetailedReportViewPresenter
    {
    }
}
