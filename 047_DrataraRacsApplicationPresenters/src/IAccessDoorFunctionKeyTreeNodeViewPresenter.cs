/*
 * Door function key node presenter: a core tree node presenter exposing a settable typed view and
 * its node data.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessDoorFunctionKeyTreeNodeViewPresenter : 
                                Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenter
    {
       Dratara.Racs.Application.Views.TreeView.IAccessDoorFunctionKeyTreeNodeView View { get; set; }

       Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData();
    }
}
