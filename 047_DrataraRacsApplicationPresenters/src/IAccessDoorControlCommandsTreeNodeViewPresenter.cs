/*
 * Door control commands node presenter, built on the root node contract, exposing a settable typed
 * view and its node data.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessDoorControlCommandsTreeNodeViewPresenter : 
                                Dratara.Application.Presenters.TreeView.Core.IRootTreeNodeViewPresenter
    {
       Dratara.Racs.Application.Views.TreeView.IAccessDoorControlCommandsTreeNodeView View { get; set; }

       Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData();
    }
}
