using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the alarm stack faults list.
    /// </summary>
    public interface IAlarmStackFaultsListViewPresenter : IAlarmStackListViewPresenter
    {
    }
}
