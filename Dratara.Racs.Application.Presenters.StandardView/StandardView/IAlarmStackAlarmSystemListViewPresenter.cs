using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the alarm stack alarm system list.
    /// </summary>
    public interface IAlarmStackAlarmSystemListViewPresenter : IAlarmStackListViewPresenter
    {
    }
}
