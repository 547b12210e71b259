/*
 * A tree-node assign view that gets all its behaviour from TreeNodeAssignView and only narrows the
 * events handler to its own authentication-factor events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class AccessCredentialCredentialAuthenticationFactorTreeNodeAssignView : TreeNodeAssignView, IAccessCredentialCredentialAuthenticationFactorTreeNodeAssignView, IAccessCredentialCredentialAuthenticationFactorTreeNodeAssignViewEvents
{
    public AccessCredentialCredentialAuthenticationFactorTreeNodeAssignView(ITreeView treeView) : base(treeView) { }
    public new IAccessCredentialCredentialAuthenticationFactorTreeNodeAssignViewEvents EventsHandler
    {
        // The cast throws InvalidCastException if a handler without this interface was stored
        // through the base property; a null handler comes back as null.
        get => (IAccessCredentialCredentialAuthenticationFactorTreeNodeAssignViewEvents)base.EventsHandler;
        set => base.EventsHandler = value;
    }
}
