using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the organization key depositor virtual terminal assign dialog.
    /// </summary>
    public interface IOrganizationKeyDepositorVirtualTerminalAssignViewPresenter : IAssignViewPresenter
    {
    }
}
