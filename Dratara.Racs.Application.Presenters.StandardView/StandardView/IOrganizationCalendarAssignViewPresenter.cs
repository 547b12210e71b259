using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the organization calendar assign dialog.
    /// </summary>
    public interface IOrganizationCalendarAssignViewPresenter : IAssignViewPresenter
    {
    }
}
