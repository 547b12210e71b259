using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the access right group master-details view.
    /// </summary>
    public interface IAccessRightGroupMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
