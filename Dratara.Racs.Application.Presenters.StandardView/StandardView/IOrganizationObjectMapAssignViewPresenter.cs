using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the organization object map assign dialog.
    /// </summary>
    public interface IOrganizationObjectMapAssignViewPresenter : IAssignViewPresenter
    {
    }
}
