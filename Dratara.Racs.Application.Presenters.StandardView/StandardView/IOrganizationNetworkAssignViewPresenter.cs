using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the organization network assign dialog.
    /// </summary>
    public interface IOrganizationNetworkAssignViewPresenter : IAssignViewPresenter
    {
    }
}
