/*
 * Assign-view presenter for a credential data input under an access point, built on the core
 * assign view contract, with a typed view and node data.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessPointCredentialDataInputTreeNodeAssignViewPresenter : 
                                  Dratara.Application.Presenters.TreeView.Core.ITreeNodeAssignViewPresenter
    {
        Dratara.Racs.Application.Views.TreeView.IAccessPointCredentialDataInputTreeNodeAssignView View { get; set; }

        Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData();
    }
}
