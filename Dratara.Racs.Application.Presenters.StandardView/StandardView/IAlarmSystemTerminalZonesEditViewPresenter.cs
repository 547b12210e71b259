using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the alarm system terminal zones edit dialog.
    /// </summary>
    public interface IAlarmSystemTerminalZonesEditViewPresenter : IEditViewPresenter
    {
    }
}
