/*
 * Contract for the node holding automation-point function keys. It is built on the root node
 * presenter and adds a settable typed view and a node-data getter.
 */
using Dratara.Application.Commands;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAutomationPointFunctionKeysTreeNodeViewPresenter : Dratara.Application.Presenters.TreeView.Core.IRootTreeNodeViewPresenter
    {
        Dratara.Racs.Application.Views.TreeView.IAutomationPointFunctionKeysTreeNodeView View { get; set; }
        Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData();
    }
}
