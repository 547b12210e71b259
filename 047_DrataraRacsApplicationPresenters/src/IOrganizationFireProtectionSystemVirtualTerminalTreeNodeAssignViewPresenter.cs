/*
 * Specializes the tree-node assign presenter contract for an organization's fire protection system
 * virtual terminals, with the matching assign view type.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IOrganizationFireProtectionSystemVirtualTerminalTreeNodeAssignViewPresenter : ITreeNodeAssignViewPresenter
    {
        /// <summary>
        /// Hides the inherited View; implementers must provide both members.
        /// </summary>
        new IOrganizationFireProtectionSystemVirtualTerminalTreeNodeAssignView View { get; set; }
        new TreeNodeData GetNodeData();
    }
}
