using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the alarm zone control command edit dialog.
    /// </summary>
    public interface IAlarmZoneControlCommandEditViewPresenter : IEditViewPresenter
    {
    }
}
