using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the alarm zone arming access point assign dialog.
    /// </summary>
    public interface IAlarmZoneArmingAccessPointAssignViewPresenter : IAssignViewPresenter
    {
    }
}
