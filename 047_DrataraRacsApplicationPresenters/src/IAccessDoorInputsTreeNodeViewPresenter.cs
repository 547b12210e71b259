/*
 * Door inputs node presenter, built on the root node contract, exposing a settable typed view and
 * its node data.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessDoorInputsTreeNodeViewPresenter : 
                                Dratara.Application.Presenters.TreeView.Core.IRootTreeNodeViewPresenter
    {
        Dratara.Racs.Application.Views.TreeView.IAccessDoorInputsTreeNodeView View { get; set; }

        Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData();
    }
}
