using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the organization attendance zone assign dialog.
    /// </summary>
    public interface IOrganizationAttendanceZoneAssignViewPresenter : IAssignViewPresenter
    {
    }
}
