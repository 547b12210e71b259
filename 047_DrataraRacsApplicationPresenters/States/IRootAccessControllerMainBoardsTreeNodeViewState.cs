using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// A state of the presenter of the root access controller main boards node.
    /// </summary>
    public interface IRootAccessControllerMainBoardsTreeNodeViewState : IRootTreeNodeViewState
    {
    }
}
