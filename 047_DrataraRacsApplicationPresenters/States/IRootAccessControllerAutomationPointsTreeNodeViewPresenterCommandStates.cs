using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The states of the commands of the root access controller automation points node.
    /// </summary>
    public interface IRootAccessControllerAutomationPointsTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {
    }
}
