using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the alarm zone output add dialog.
    /// </summary>
    public interface IAlarmZoneOutputAddViewPresenter : IAddViewPresenter
    {
    }
}
