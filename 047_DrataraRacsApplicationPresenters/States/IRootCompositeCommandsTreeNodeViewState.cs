using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// A state of the presenter of the root composite commands node.
    /// </summary>
    public interface IRootCompositeCommandsTreeNodeViewState : IRootTreeNodeViewState
    {
    }
}
