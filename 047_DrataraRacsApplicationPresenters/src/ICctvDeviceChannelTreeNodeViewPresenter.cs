/*
 * CCTV device channel node presenter contract. It combines the core node presenter with the
 * channel's actions, command states and FSM contracts, and adds a settable typed view and a
 * node-data getter.
 */
using Dratara.Application.Commands;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface ICctvDeviceChannelTreeNodeViewPresenter : Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenter, ICctvDeviceChannelTreeNodeViewPresenterActions, ICctvDeviceChannelTreeNodeViewPresenterCommandStates, ICctvDeviceChannelTreeNodeViewPresenterFSM
    {
        Dratara.Racs.Application.Views.TreeView.ICctvDeviceChannelTreeNodeView View { get; set; }
        Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData();
    }
}
