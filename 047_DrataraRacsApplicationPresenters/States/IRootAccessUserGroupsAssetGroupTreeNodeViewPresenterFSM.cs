using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The states of the presenter of the root access user groups asset group node.
    /// </summary>
    public interface IRootAccessUserGroupsAssetGroupTreeNodeViewPresenterFSM : IRootTreeNodeViewPresenterFSM
    {
    }
}
