using Dratara.Application.Views.Core;

namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    /// <summary>
    /// What the schedule select view tells its presenter.
    /// </summary>
    public interface IScheduleSelectViewEvents : IBaseViewEvents
    {
    }
}
