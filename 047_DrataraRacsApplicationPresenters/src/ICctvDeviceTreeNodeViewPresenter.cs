/*
 * CCTV device node presenter contract. It combines the core node presenter with the device's
 * actions, command states and FSM states, and adds a settable typed view and node-data getter.
 */
using Dratara.Application.Commands;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface ICctvDeviceTreeNodeViewPresenter : Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenter, ICctvDeviceTreeNodeViewPresenterActions, ICctvDeviceTreeNodeViewPresenterCommandStates, ICctvDeviceTreeNodeViewPresenterFSM
    {
        Dratara.Racs.Application.Views.TreeView.ICctvDeviceTreeNodeView View { get; set; }
        Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData();
    }
}
