/*
 * Device node presenter contract. It combines the core node presenter with the device's actions,
 * command states and FSM states, and adds a settable typed view and node-data getter.
 */
using Dratara.Application.Commands;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IDeviceTreeNodeViewPresenter : Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenter, IDeviceTreeNodeViewPresenterActions, IDeviceTreeNodeViewPresenterCommandStates, IDeviceTreeNodeViewPresenterFSM
    {
        Dratara.Racs.Application.Views.TreeView.IDeviceTreeNodeView View { get; set; }
        Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData();
    }
}
