using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The states of the commands of the root global access zones node.
    /// </summary>
    public interface IRootGlobalAccessZonesTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {
    }
}
