using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the alarm zone input edit dialog.
    /// </summary>
    public interface IAlarmZoneInputEditViewPresenter : IEditViewPresenter
    {
    }
}
