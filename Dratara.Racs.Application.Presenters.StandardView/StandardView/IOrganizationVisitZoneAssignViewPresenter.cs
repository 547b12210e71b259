using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the organization visit zone assign dialog.
    /// </summary>
    public interface IOrganizationVisitZoneAssignViewPresenter : IAssignViewPresenter
    {
    }
}
