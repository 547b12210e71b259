using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the organization visit zone assigned list view tells its presenter.
    /// </summary>
    public interface IOrganizationVisitZoneAssignedListViewEvents : IAssignedListViewEvents
    {
    }
}
