using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// What the calendar select view tells its presenter.
    /// </summary>
    public interface ICalendarSelectViewEvents : IBaseViewEvents
    {
    }
}
