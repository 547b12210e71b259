using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The states of the presenter of the root virtual controllers node.
    /// </summary>
    public interface IRootVirtualControllersTreeNodeViewPresenterFSM : IRootTreeNodeViewPresenterFSM
    {
    }
}
