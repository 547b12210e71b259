/*
 * An assign view for asset-credential nodes that reuses TreeNodeAssignView and exposes the handler
 * under the asset-credential events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class AccessUserAssetCredentialTreeNodeAssignView : TreeNodeAssignView, IAccessUserAssetCredentialTreeNodeAssignView, IAccessUserAssetCredentialTreeNodeAssignViewEvents
{
    public AccessUserAssetCredentialTreeNodeAssignView(ITreeView treeView) : base(treeView) { }
    /// <summary>
    /// The new modifier hides the base property, so code holding a TreeNodeAssignView reference
    /// still gets the untyped handler.
    /// </summary>
    public new IAccessUserAssetCredentialTreeNodeAssignViewEvents EventsHandler
    {
        get => (IAccessUserAssetCredentialTreeNodeAssignViewEvents)base.EventsHandler;
        set => base.EventsHandler = value;
    }
}
