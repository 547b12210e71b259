using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the access right group rights assign dialog.
    /// </summary>
    public interface IAccessRightGroupRightsAssignViewPresenter : IAssignViewPresenter
    {
    }
}
