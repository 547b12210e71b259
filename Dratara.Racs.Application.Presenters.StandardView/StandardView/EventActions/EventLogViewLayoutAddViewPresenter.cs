using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds a named layout of the event log view.
    /// </summary>
    [ViewPresenter]
    public class EventLogViewLayoutAddViewPresenter
    {
    }
}
