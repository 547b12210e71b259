using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds an event action.
    /// </summary>
    [ViewPresenter]
    public class EventActionAddViewPresenter
    {
    }
}
