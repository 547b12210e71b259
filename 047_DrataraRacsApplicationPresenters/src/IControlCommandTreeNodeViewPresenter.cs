/*
 * Control command node presenter contract. It combines the core node presenter with the node's
 * actions and command states, and adds a settable typed view and node-data getter.
 */
using Dratara.Application.Commands;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IControlCommandTreeNodeViewPresenter : Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenter, IControlCommandTreeNodeViewPresenterActions, IControlCommandTreeNodeViewPresenterCommandStates
    {
        Dratara.Racs.Application.Views.TreeView.IControlCommandTreeNodeView View { get; set; }
        Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData();
    }
}
