/*
 * Contract for the node holding automation-point outputs. It is built on the root node presenter,
 * with a settable typed view and a node-data getter.
 */
using Dratara.Application.Commands;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAutomationPointOutputsTreeNodeViewPresenter : Dratara.Application.Presenters.TreeView.Core.IRootTreeNodeViewPresenter
    {
        Dratara.Racs.Application.Views.TreeView.IAutomationPointOutputsTreeNodeView View { get; set; }
        Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData();
    }
}
