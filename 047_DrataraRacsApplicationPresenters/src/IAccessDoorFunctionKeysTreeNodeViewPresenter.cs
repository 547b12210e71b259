/*
 * Door function keys node presenter, built on the root node contract, exposing a settable typed
 * view and its node data.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessDoorFunctionKeysTreeNodeViewPresenter : 
                                Dratara.Application.Presenters.TreeView.Core.IRootTreeNodeViewPresenter
    {
       Dratara.Racs.Application.Views.TreeView.IAccessDoorFunctionKeysTreeNodeView View { get; set; }

       Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData();
    }
}
