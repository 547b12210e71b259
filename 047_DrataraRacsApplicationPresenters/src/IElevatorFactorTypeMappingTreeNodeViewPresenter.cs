/*
 * Elevator factor-type mapping node presenter contract. It joins the core node presenter with the
 * mapping's actions, command states and FSM contracts, and adds a settable typed view and a getter
 * for the node's data.
 */
using Dratara.Application.Commands;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IElevatorFactorTypeMappingTreeNodeViewPresenter : Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenter, IElevatorFactorTypeMappingTreeNodeViewPresenterActions, IElevatorFactorTypeMappingTreeNodeViewPresenterCommandStates, IElevatorFactorTypeMappingTreeNodeViewPresenterFSM
    {
        Dratara.Racs.Application.Views.TreeView.IElevatorFactorTypeMappingTreeNodeView View { get; set; }
        Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData();
    }
}
