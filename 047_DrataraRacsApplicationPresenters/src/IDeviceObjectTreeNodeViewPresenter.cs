/*
 * Device object node presenter contract: the core node presenter plus a settable typed view and a
 * getter for the node's data.
 */
using Dratara.Application.Commands;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IDeviceObjectTreeNodeViewPresenter : Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenter
    {
        Dratara.Racs.Application.Views.TreeView.IDeviceObjectTreeNodeView View { get; set; }
        Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData();
    }
}
