using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The states of the commands of the elevator factor type mapping node.
    /// </summary>
    public interface IElevatorFactorTypeMappingTreeNodeViewPresenterCommandStates : ITreeNodeViewPresenterCommandStates
    {
    }
}
