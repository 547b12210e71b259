using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the alarm zone output edit dialog.
    /// </summary>
    public interface IAlarmZoneOutputEditViewPresenter : IEditViewPresenter
    {
    }
}
