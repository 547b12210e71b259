using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The event actions: what the program does when an event is logged.
    /// </summary>
    [ViewPresenter]
    public class EventActionListViewPresenter
    {
    }
}
