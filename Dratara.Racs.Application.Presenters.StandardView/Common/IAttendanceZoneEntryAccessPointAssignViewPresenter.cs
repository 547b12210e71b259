using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the attendance zone entry access point assign dialog.
    /// </summary>
    public interface IAttendanceZoneEntryAccessPointAssignViewPresenter : IAssignViewPresenter
    {
    }
}
