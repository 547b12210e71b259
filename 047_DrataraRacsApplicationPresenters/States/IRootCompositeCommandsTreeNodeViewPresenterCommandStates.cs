using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The states of the commands of the root composite commands node.
    /// </summary>
    public interface IRootCompositeCommandsTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {
    }
}
