/*
 * Assign-view presenter for an access door under an access point, built on the core assign view
 * contract, with a typed view and node data.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessPointAccessDoorTreeNodeAssignViewPresenter : 
                                  Dratara.Application.Presenters.TreeView.Core.ITreeNodeAssignViewPresenter
    {
        Dratara.Racs.Application.Views.TreeView.IAccessPointAccessDoorTreeNodeAssignView View { get; set; }

        Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData();
    }
}
