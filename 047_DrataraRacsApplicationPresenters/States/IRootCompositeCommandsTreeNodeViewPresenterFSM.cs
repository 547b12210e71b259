using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The states of the presenter of the root composite commands node.
    /// </summary>
    public interface IRootCompositeCommandsTreeNodeViewPresenterFSM : IRootTreeNodeViewPresenterFSM
    {
    }
}
