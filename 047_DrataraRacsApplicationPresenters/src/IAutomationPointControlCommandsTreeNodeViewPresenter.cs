/*
 * Contract for the node holding automation-point control commands. It is built on the root node
 * presenter and adds a settable typed view and a node-data getter.
 */
using Dratara.Application.Commands;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAutomationPointControlCommandsTreeNodeViewPresenter : Dratara.Application.Presenters.TreeView.Core.IRootTreeNodeViewPresenter
    {
        Dratara.Racs.Application.Views.TreeView.IAutomationPointControlCommandsTreeNodeView View { get; set; }
        Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData();
    }
}
