using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// What the states of the elevator factor type mapping node ask its presenter to do.
    /// </summary>
    public interface IElevatorFactorTypeMappingTreeNodeViewPresenterActions : ITreeNodeViewPresenterActions
    {
    }
}
