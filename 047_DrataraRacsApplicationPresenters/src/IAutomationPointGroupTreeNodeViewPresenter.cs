/*
 * Automation-point group node presenter contract. It joins the core node presenter with the
 * group's actions, command states and FSM states, and adds a settable typed view and a node-data
 * getter, so one object serves all four roles.
 */
using Dratara.Application.Commands;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAutomationPointGroupTreeNodeViewPresenter : Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenter, IAutomationPointGroupTreeNodeViewPresenterActions, IAutomationPointGroupTreeNodeViewPresenterCommandStates, IAutomationPointGroupTreeNodeViewPresenterFSM
    {
        Dratara.Racs.Application.Views.TreeView.IAutomationPointGroupTreeNodeView View { get; set; }
        Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData();
    }
}
