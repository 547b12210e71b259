using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The states of the presenter of the root organization access users node.
    /// </summary>
    public interface IRootOrganizationAccessUsersTreeNodeViewPresenterFSM : IRootTreeNodeViewPresenterFSM
    {
    }
}
