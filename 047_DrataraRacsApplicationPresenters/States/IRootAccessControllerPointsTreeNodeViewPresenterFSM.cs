using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The states of the presenter of the root access controller points node.
    /// </summary>
    public interface IRootAccessControllerPointsTreeNodeViewPresenterFSM : IRootTreeNodeViewPresenterFSM
    {
    }
}
