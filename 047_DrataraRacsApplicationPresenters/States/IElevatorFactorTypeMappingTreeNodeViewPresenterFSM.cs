using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The states of the presenter of the elevator factor type mapping node.
    /// </summary>
    public interface IElevatorFactorTypeMappingTreeNodeViewPresenterFSM : ITreeNodeViewPresenterFSM
    {
    }
}
