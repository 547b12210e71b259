using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The states of the presenter of the root virtual controller servers node.
    /// </summary>
    public interface IRootVirtualControllerServersTreeNodeViewPresenterFSM : IRootTreeNodeViewPresenterFSM
    {
    }
}
