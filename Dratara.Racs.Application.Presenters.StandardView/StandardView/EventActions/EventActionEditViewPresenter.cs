using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits an event action.
    /// </summary>
    [ViewPresenter]
    public class EventActionEditViewPresenter
    {
    }
}
