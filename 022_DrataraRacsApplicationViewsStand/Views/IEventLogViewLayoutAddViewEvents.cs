using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// What the event log view layout add view tells its presenter.
    /// </summary>
    public interface IEventLogViewLayoutAddViewEvents : IAddViewEvents
    {
    }
}
