using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The states of the commands of the root virtual controller servers node.
    /// </summary>
    public interface IRootVirtualControllerServersTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {
    }
}
