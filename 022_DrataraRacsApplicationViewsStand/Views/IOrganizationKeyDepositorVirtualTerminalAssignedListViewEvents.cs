using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the organization key depositor virtual terminal assigned list view tells its presenter.
    /// </summary>
    public interface IOrganizationKeyDepositorVirtualTerminalAssignedListViewEvents : IAssignedListViewEvents
    {
    }
}
