using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the organization automation point assign dialog.
    /// </summary>
    public interface IOrganizationAutomationPointAssignViewPresenter : IAssignViewPresenter
    {
    }
}
