/*
 * Elevator lift node presenter contract: the core node presenter plus a settable typed view and a
 * getter for the node's data.
 */
using Dratara.Application.Commands;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IElevatorLiftTreeNodeViewPresenter : Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenter
    {
        Dratara.Racs.Application.Views.TreeView.IElevatorLiftTreeNodeView View { get; set; }
        Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData();
    }
}
